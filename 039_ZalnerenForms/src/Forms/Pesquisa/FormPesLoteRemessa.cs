/*
 * Lists remittance batches in a search grid and lets the user open the documents of the focused
 * batch or generate its remittance file. Each load goes through BeforeLoadData, which builds the
 * SQL filter from one of two sources: a fixed batch handle, or a date period saved in
 * FormFiltroPeriodo.xml under the user's config path. ExecutarFiltro shows the period dialog and
 * reloads only when it closes with OK. Both button handlers read the focused row's "handle" cell.
 * They refresh the grid afterwards: the documents button calls LoadData, and the remittance button
 * clicks btnFiltrar.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Blending;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraGrid.Views.Layout;
using System.IO;
using Zalneren.Entity;
using Zalneren.BLL;
using Zalneren.Forms;
using Zalneren.Forms.Controls;
using Zalneren.Util;
using Zalneren.Component;
using Zalneren.Integracao;
using Zalneren.Component.Infra;
using Zalneren.Forms.Properties;
using System.Xml;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraCharts;
using Zalneren.Componentes.eDoc;
using DevExpress.XtraReports.UI;
using Zalneren.Forms.Forms.Util;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesLoteRemessa : Zalneren.Forms.Pesquisa.FormPes
    {
        public FormPesLoteRemessa()
        {
            InitializeComponent();
            // "handle" is the same field name that both button handlers read from the focused grid
            // row.
            this.Key = "handle";
            this.Chave = "pesloteremessa";
            this.ClassForm = null;
            this.handleLoteRemessa = 0;
        }
        /// <summary>
        /// When a caller sets this above zero before data loads, BeforeLoadData limits the grid to
        /// that single batch and hides btnFiltro. At zero, the constructor default, the saved
        /// period is used.
        /// </summary>
        public int handleLoteRemessa;

        /// <summary>
        /// Returns true only when the period dialog closes with OK, after reloading the grid. Any
        /// other close returns false and leaves the grid as it was.
        /// </summary>
        protected override bool ExecutarFiltro()
        {
            using (FormFiltroPeriodo frmFiltro = new FormFiltroPeriodo())
            {
                frmFiltro.ShowDialog();

                if (frmFiltro.DialogResult == DialogResult.OK)
                {
                    LoadData(); return true;
                };
            }
            return false;
        }

        public override void BeforeLoadData()
        {
            // The filter is reset first so that date clauses from an earlier load do not pile up.
            this.Filter = "";

            if (handleLoteRemessa > 0)
            {
                this.Filter = string.Format(" LOT.HANDLE = {0}", handleLoteRemessa);
                this.btnFiltro.Visible = false;
            }
            else
            {
                var _nomeArqConfig = string.Format("{0}FormFiltroPeriodo.xml", GlobalUsuario.PathConfig);
                this.Filter = "LOT.HANDLE > 0 ";
                //Se existe um filtro salvo 
                if (System.IO.File.Exists(_nomeArqConfig))
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.Load(_nomeArqConfig);

                    XmlNodeList nodeList = null;

                    nodeList = xmlDoc.SelectNodes("Root/Filter/DataInicial");
                    // A missing node gives an empty string, and the date clause below is then
                    // skipped.
                    string dataInicial = nodeList.Count > 0 ? (nodeList.Item(0) as XmlElement).InnerText : string.Empty;

                    nodeList = xmlDoc.SelectNodes("Root/Filter/DataFinal");
                    string dataFinal = nodeList.Count > 0 ? (nodeList.Item(0) as XmlElement).InnerText : string.Empty;

                    if (!string.IsNullOrEmpty(dataInicial))
                    {
                        // Convert.ToDateTime reads the stored text with the current culture. It
                        // throws FormatException if the text is not a date.
                        DateTime dt = Convert.ToDateTime(dataInicial);
                        // Each Format call adds a leading space. With both dates saved, the result
                        // is " LOT.HANDLE > 0  AND LOT.DATA >= '...' AND LOT.DATA <= '...'",
                        // preceded by two spaces.
                        this.Filter = string.Format(" {0} AND LOT.DATA >= '{1}'", this.Filter, Zalneren.Component.Infra.Util.DateTimeUtil.DateTimeSQL(dt));
                    }
                    if (!string.IsNullOrEmpty(dataFinal))
                    {
                        DateTime dt = Convert.ToDateTime(dataFinal);
                        this.Filter = string.Format(" {0} AND LOT.DATA <= '{1}'", this.Filter, Zalneren.Component.Infra.Util.DateTimeUtil.DateTimeSQL(dt));
                    }
                }
            }

            lblStatusFiltro.Visible = true;
            // "Sem Filtro" appears only when the filter equals the bare base condition. A handle
            // filter or any date clause gives "Com Filtro".
            lblStatusFiltro.Text = string.IsNullOrEmpty(this.Filter) || this.Filter == "LOT.HANDLE > 0 " ? "Sem Filtro" : "Com Filtro";
        }

        private void btnDocumentos_Click(object sender, EventArgs e)
        {
            DataRow dr = gridViewPes.GetFocusedDataRow();
            if (dr != null)
            {
                int handleLote = 0;
                // The cast assumes the handle cell holds a boxed int; any other type throws
                // InvalidCastException.
                handleLote = (int)gridViewPes.GetFocusedRowCellValue("handle");

                using (FormPesLoteRemessaDocumento frm = new FormPesLoteRemessaDocumento())
                {
                    frm.handleLote = handleLote;
                    frm.isLookup = false;
                    frm.btnFiltro.Enabled = false;
                    frm.ShowDialog();
                    // The dialog is modal, so the reload runs only after it closes and shows any
                    // changes made to the batch.
                    LoadData();
                }
            }
            else
            {
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
                return;
            }

        }

        private void btnGerarRemessa_Click(object sender, EventArgs e)
        {
            // This confirmation comes before the row check. With no focused row, the user confirms
            // and then gets the select-a-record message.
            if (!ControlMessage.ShowMessageConfirmation("Deseja gerar arquivo de remessa?"))
                return;

            DataRow dr = gridViewPes.GetFocusedDataRow();
            // Any situacao other than "P" asks for a second confirmation before the file is
            // generated again.
            if (dr != null && (string)gridViewPes.GetFocusedRowCellValue("situacao") != "P")
            {                
                if (!ControlMessage.ShowMessageConfirmation("Lote de remessa já foi enviado. Deseja gerar novamente o arquivo de remessa?"))
                    return;
            }
            if (dr != null)
            {
                int handle = 0;
                handle = (int)gridViewPes.GetFocusedRowCellValue("handle");

                BoletoBLL bll = new BoletoBLL(GlobalUsuario.Usuario.Login);
                bll.GerarArquivoRemessa(handle);
                // The grid is refreshed by clicking the filter button rather than by calling
                // LoadData directly.
                this.btnFiltrar.PerformClick();
            }
            else
            {
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
                return;
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPesLoteRemessa));
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnDocumentos = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnGerarRemessa = new DevExpress.XtraEditors.SimpleButton();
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
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (249)))), ((int) (((byte) (249)))), ((int) (((byte) (251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Controls.Add(this.btnGerarRemessa);
            this.panelControlBarra.Controls.Add(this.btnDocumentos);
            this.panelControlBarra.Location = new System.Drawing.Point(0, 374);
            this.panelControlBarra.Size = new System.Drawing.Size(684, 40);
            this.panelControlBarra.Controls.SetChildIndex(this.btnClose, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnInsert, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnEdit, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnDelete, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnView, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnFiltro, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnReport, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnDocumentos, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnGerarRemessa, 0);
            // 
            // btnDelete
            // 
            this.btnDelete.ImageOptions.Image = ((System.Drawing.Image) (resources.GetObject("btnDelete.ImageOptions.Image")));
            this.btnDelete.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnDelete.Visible = false;
            // 
            // btnEdit
            // 
            this.btnEdit.ImageOptions.Image = ((System.Drawing.Image) (resources.GetObject("btnEdit.ImageOptions.Image")));
            this.btnEdit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnEdit.Visible = false;
            // 
            // btnInsert
            // 
            this.btnInsert.ImageOptions.Image = ((System.Drawing.Image) (resources.GetObject("btnInsert.ImageOptions.Image")));
            this.btnInsert.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnInsert.Visible = false;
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
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7});
            this.gridViewPes.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewPes.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewPes.OptionsBehavior.Editable = false;
            this.gridViewPes.OptionsPrint.ExpandAllDetails = true;
            this.gridViewPes.OptionsView.ColumnAutoWidth = false;
            this.gridViewPes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.gridViewPes.OptionsView.ShowGroupedColumns = true;
            this.gridViewPes.OptionsView.ShowGroupPanel = false;
            // 
            // panelControlFiltro
            // 
            this.panelControlFiltro.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlFiltro.Appearance.Options.UseBackColor = true;
            this.panelControlFiltro.Size = new System.Drawing.Size(684, 57);
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.ImageOptions.Image = ((System.Drawing.Image) (resources.GetObject("btnFiltrar.ImageOptions.Image")));
            // 
            // txtCarregarAuto.Properties
            // 
            this.txtCarregarAuto.Properties.Appearance.Options.UseFont = true;
            this.txtCarregarAuto.Size = new System.Drawing.Size(51, 22);
            // 
            // btnView
            // 
            this.btnView.ImageOptions.Image = ((System.Drawing.Image) (resources.GetObject("btnView.ImageOptions.Image")));
            this.btnView.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnView.Visible = false;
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
            this.gridControlPes.Size = new System.Drawing.Size(684, 317);
            // 
            // btnClose
            // 
            this.btnClose.ImageOptions.Image = ((System.Drawing.Image) (resources.GetObject("btnClose.ImageOptions.Image")));
            this.btnClose.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnClose.Location = new System.Drawing.Point(649, 5);
            // 
            // btnReport
            // 
            this.btnReport.ImageOptions.Image = ((System.Drawing.Image) (resources.GetObject("btnReport.ImageOptions.Image")));
            this.btnReport.Location = new System.Drawing.Point(155, 5);
            this.btnReport.Visible = false;
            // 
            // btnFiltro
            // 
            this.btnFiltro.ImageOptions.Image = ((System.Drawing.Image) (resources.GetObject("btnFiltro.ImageOptions.Image")));
            this.btnFiltro.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnFiltro.Visible = true;
            // 
            // btnSalvarLayoutGrid
            // 
            this.btnSalvarLayoutGrid.ImageOptions.Image = ((System.Drawing.Image) (resources.GetObject("btnSalvarLayoutGrid.ImageOptions.Image")));
            this.btnSalvarLayoutGrid.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            // 
            // btnRestaurarLayoutGrid
            // 
            this.btnRestaurarLayoutGrid.ImageOptions.Image = ((System.Drawing.Image) (resources.GetObject("btnRestaurarLayoutGrid.ImageOptions.Image")));
            this.btnRestaurarLayoutGrid.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            // 
            // btnFavorito
            // 
            this.btnFavorito.ImageOptions.Image = ((System.Drawing.Image) (resources.GetObject("btnFavorito.ImageOptions.Image")));
            this.btnFavorito.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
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
            this.gridColumn2.Caption = "Data";
            this.gridColumn2.FieldName = "data";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Tipo";
            this.gridColumn3.FieldName = "tipo";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Quantidade";
            this.gridColumn4.FieldName = "quantidade";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // btnDocumentos
            // 
            this.btnDocumentos.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDocumentos.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.money;
            this.btnDocumentos.Location = new System.Drawing.Point(553, 5);
            this.btnDocumentos.Margin = new System.Windows.Forms.Padding(0);
            this.btnDocumentos.Name = "btnDocumentos";
            this.btnDocumentos.Size = new System.Drawing.Size(96, 30);
            this.btnDocumentos.TabIndex = 6;
            this.btnDocumentos.Tag = "-1";
            this.btnDocumentos.Text = "&Documentos";
            this.btnDocumentos.ToolTip = "Faturar Pedido";
            this.btnDocumentos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnDocumentos.Click += new System.EventHandler(this.btnDocumentos_Click);
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Valor";
            this.gridColumn5.FieldName = "valor";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Situação";
            this.gridColumn6.FieldName = "situacao";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Banco";
            this.gridColumn7.FieldName = "nome_banco";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            // 
            // btnGerarRemessa
            // 
            this.btnGerarRemessa.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnGerarRemessa.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.lote;
            this.btnGerarRemessa.Location = new System.Drawing.Point(440, 5);
            this.btnGerarRemessa.Margin = new System.Windows.Forms.Padding(0);
            this.btnGerarRemessa.Name = "btnGerarRemessa";
            this.btnGerarRemessa.Size = new System.Drawing.Size(113, 30);
            this.btnGerarRemessa.TabIndex = 51;
            this.btnGerarRemessa.Tag = "-1";
            this.btnGerarRemessa.Text = "&Gerar Remessa";
            this.btnGerarRemessa.ToolTip = "Faturar Pedido";
            this.btnGerarRemessa.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnGerarRemessa.Click += new System.EventHandler(this.btnGerarRemessa_Click);
            // 
            // FormPesLoteRemessa
            // 
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(684, 414);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormPesLoteRemessa";
            this.nameForm = "FormPes";
            this.Text = "Lotes de Remessa";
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

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        public DevExpress.XtraEditors.SimpleButton btnDocumentos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        public DevExpress.XtraEditors.SimpleButton btnGerarRemessa;
        private System.ComponentModel.IContainer components = null;


   } // End class
} // End namespace
