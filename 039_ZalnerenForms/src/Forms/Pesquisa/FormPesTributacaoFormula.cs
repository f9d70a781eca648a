/*
 * A search form for tax formula records that extends FormPes and lists each record's handle,
 * description and ICMS, PIS and COFINS columns in a read-only grid. The constructor sets the key
 * column, a lookup key and the maintenance form type on the base form. The Duplicate button takes
 * the focused row's handle, asks for confirmation and has TributacaoBLL copy the record under the
 * current user's login. EditarItem then passes the new handle to the inherited Update, and reloads
 * the grid only when that returns true. Delete goes straight to TributacaoBLL.
 */
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.ViewInfo;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.Procedures;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public class FormPesTributacaoFormula : FormPes
    {
        private DevExpress.XtraGrid.Columns.GridColumn descricao;
        private DevExpress.XtraGrid.Columns.GridColumn contrib_icms_aliq;
        private DevExpress.XtraGrid.Columns.GridColumn ncontrib_icms_aliq;
        private DevExpress.XtraGrid.Columns.GridColumn contrib_icms_cst;
        private DevExpress.XtraGrid.Columns.GridColumn ncontrib_icms_cst;
        private DevExpress.XtraGrid.Columns.GridColumn contrib_icms_csosn;
        private DevExpress.XtraGrid.Columns.GridColumn contrib_pis_cst;
        private DevExpress.XtraGrid.Columns.GridColumn ncontrib_pis_cst;
        private DevExpress.XtraGrid.Columns.GridColumn simples_pis_cst;
        private DevExpress.XtraGrid.Columns.GridColumn contrib_cofins_cst;
        private DevExpress.XtraGrid.Columns.GridColumn ncontrib_cofins_cst;
        private DevExpress.XtraGrid.Columns.GridColumn simples_cofins_cst;
        private DevExpress.XtraGrid.Columns.GridColumn contrib_pis_aliq;
        private DevExpress.XtraGrid.Columns.GridColumn ncontrib_pis_aliq;
        private DevExpress.XtraGrid.Columns.GridColumn contrib_pis_base;
        private DevExpress.XtraGrid.Columns.GridColumn ncontrib_pis_base;
        private DevExpress.XtraGrid.Columns.GridColumn contrib_cofins_aliq;
        private DevExpress.XtraGrid.Columns.GridColumn ncontrib_cofins_aliq;
        private DevExpress.XtraGrid.Columns.GridColumn contrib_cofins_base;
        private DevExpress.XtraGrid.Columns.GridColumn ncontrib_cofins_base;
        /// <summary>
        /// Grid column bound to the "handle" field, which serves as the record key for the base
        /// form and for duplication.
        /// </summary>
        private GridColumn handle;
        /// <summary>
        /// A docked button on the bottom bar, wired to btnDuplicar_Click in InitializeComponent.
        /// </summary>
        public DevExpress.XtraEditors.SimpleButton btnDuplicar;
        private DevExpress.XtraGrid.Columns.GridColumn ncontrib_icms_csosn;

        private System.ComponentModel.IContainer components = null;

        public FormPesTributacaoFormula()
        {
            InitializeComponent();

            // This must match the handle column's FieldName, the same name btnDuplicar_Click reads
            // from the focused row.
            Key = "handle";
            Chave = "pestributacaoformula";

            ClassForm = typeof(FormManTributacaoFormula);            
        }

        #region Metodos

        private void btnDuplicar_Click(object sender, EventArgs e)
        {
            DataRow rowView = gridViewPes.GetFocusedDataRow();

            // With no focused row, nothing is duplicated and the user is asked to select a record.
            if (rowView != null)
            {
                int valorEditar = Convert.ToInt32(gridViewPes.GetFocusedRowCellValue("handle"));
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaDuplicarRegistro))
                {
                    IList<p_DuplicarTributacaoFormula> lista = new List<p_DuplicarTributacaoFormula>();
                    // The first row returned by the procedure holds the handle of the new copy,
                    // and that copy is the record opened for editing.
                    lista = TributacaoBLL.DuplicarTributacaoFormula(valorEditar, GlobalUsuario.Usuario.Login);
                    EditarItem(lista[0].HANDLE_TRIBUTACAO_FORMULA);
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Handles of zero or below are ignored. For example, a copy with handle 57 gives
        /// LoadData(57), then Update(57, Update), and on true a full reload and a move to the last
        /// key value.
        /// </summary>
        private void EditarItem(int item)
        {
            if (item > 0)
            {
                this.LoadData(item);

                if (this.Update(item, OperationForm.Update))
                {
                    this.LoadData();
                    this.PositionLastKeyValue();
                }
            }
        }

        /// <summary>
        /// The cast unboxes to int, so the value must be a boxed int. The success message appears
        /// only when the exclusion returns true.
        /// </summary>
        protected override void Delete(object value)
        {
            if (new TributacaoBLL().ExcluirTributacaoFormula((int)value))
                ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);
        }

        #endregion

        #region Codigo gerado pelo Designer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is null unless the designer created one, so the check
            // avoids disposing nothing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.descricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contrib_icms_aliq = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ncontrib_icms_aliq = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contrib_icms_cst = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ncontrib_icms_cst = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contrib_icms_csosn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contrib_pis_cst = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ncontrib_pis_cst = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simples_pis_cst = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contrib_cofins_cst = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ncontrib_cofins_cst = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simples_cofins_cst = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contrib_pis_aliq = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ncontrib_pis_aliq = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contrib_pis_base = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ncontrib_pis_base = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contrib_cofins_aliq = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ncontrib_cofins_aliq = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contrib_cofins_base = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ncontrib_cofins_base = new DevExpress.XtraGrid.Columns.GridColumn();
            this.handle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnDuplicar = new DevExpress.XtraEditors.SimpleButton();
            this.ncontrib_icms_csosn = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.panelControlBarra.Controls.Add(this.btnDuplicar);
            this.panelControlBarra.Location = new System.Drawing.Point(0, 374);
            this.panelControlBarra.Size = new System.Drawing.Size(684, 40);
            this.panelControlBarra.Controls.SetChildIndex(this.btnInsert, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnEdit, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnDelete, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnView, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnFiltro, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnReport, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnClose, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnDuplicar, 0);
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
            this.handle,
            this.descricao,
            this.contrib_icms_aliq,
            this.ncontrib_icms_aliq,
            this.contrib_icms_cst,
            this.ncontrib_icms_cst,
            this.contrib_icms_csosn,
            this.ncontrib_icms_csosn,
            this.contrib_pis_cst,
            this.ncontrib_pis_cst,
            this.simples_pis_cst,
            this.contrib_cofins_cst,
            this.ncontrib_cofins_cst,
            this.simples_cofins_cst,
            this.contrib_pis_aliq,
            this.ncontrib_pis_aliq,
            this.contrib_pis_base,
            this.ncontrib_pis_base,
            this.contrib_cofins_aliq,
            this.ncontrib_cofins_aliq,
            this.contrib_cofins_base,
            this.ncontrib_cofins_base});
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
            this.panelControlFiltro.Size = new System.Drawing.Size(684, 57);
            // 
            // txtCarregarAuto.Properties.Appearance
            // 
            this.txtCarregarAuto.Properties.Appearance.Options.UseFont = true;
            // 
            // lblStatusFiltro.Appearance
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
            this.gridControlPes.Size = new System.Drawing.Size(684, 317);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(649, 5);
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(155, 5);
            // 
            // styleController.AppearanceDisabled
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            // 
            // styleController.AppearanceFocused
            // 
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            // 
            // styleController.AppearanceReadOnly
            // 
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // descricao
            // 
            this.descricao.Caption = "Descrição";
            this.descricao.FieldName = "descricao";
            this.descricao.Name = "descricao";
            this.descricao.Visible = true;
            this.descricao.VisibleIndex = 1;
            this.descricao.Width = 180;
            // 
            // contrib_icms_aliq
            // 
            this.contrib_icms_aliq.Caption = "Aliquota ICMS Contrib.";
            this.contrib_icms_aliq.FieldName = "contrib_icms_aliq";
            this.contrib_icms_aliq.Name = "contrib_icms_aliq";
            this.contrib_icms_aliq.Visible = true;
            this.contrib_icms_aliq.VisibleIndex = 2;
            this.contrib_icms_aliq.Width = 145;
            // 
            // ncontrib_icms_aliq
            // 
            this.ncontrib_icms_aliq.Caption = "Aliquota ICMS Não Contrib.";
            this.ncontrib_icms_aliq.FieldName = "ncontrib_icms_aliq";
            this.ncontrib_icms_aliq.Name = "ncontrib_icms_aliq";
            this.ncontrib_icms_aliq.Visible = true;
            this.ncontrib_icms_aliq.VisibleIndex = 3;
            this.ncontrib_icms_aliq.Width = 145;
            // 
            // contrib_icms_cst
            // 
            this.contrib_icms_cst.Caption = "ICMS CST Contrib.";
            this.contrib_icms_cst.FieldName = "contrib_icms_cst";
            this.contrib_icms_cst.Name = "contrib_icms_cst";
            this.contrib_icms_cst.Visible = true;
            this.contrib_icms_cst.VisibleIndex = 4;
            this.contrib_icms_cst.Width = 145;
            // 
            // ncontrib_icms_cst
            // 
            this.ncontrib_icms_cst.Caption = "ICMS CST Não Contrib.";
            this.ncontrib_icms_cst.FieldName = "ncontrib_icms_cst";
            this.ncontrib_icms_cst.Name = "ncontrib_icms_cst";
            this.ncontrib_icms_cst.Visible = true;
            this.ncontrib_icms_cst.VisibleIndex = 5;
            this.ncontrib_icms_cst.Width = 145;
            // 
            // contrib_icms_csosn
            // 
            this.contrib_icms_csosn.Caption = "ICMS CSOSN Contrib.";
            this.contrib_icms_csosn.FieldName = "contrib_icms_csosn";
            this.contrib_icms_csosn.Name = "contrib_icms_csosn";
            this.contrib_icms_csosn.Visible = true;
            this.contrib_icms_csosn.VisibleIndex = 6;
            this.contrib_icms_csosn.Width = 145;
            // 
            // contrib_pis_cst
            // 
            this.contrib_pis_cst.Caption = "PIS CST Contrib.";
            this.contrib_pis_cst.FieldName = "contrib_pis_cst";
            this.contrib_pis_cst.Name = "contrib_pis_cst";
            this.contrib_pis_cst.Visible = true;
            this.contrib_pis_cst.VisibleIndex = 7;
            this.contrib_pis_cst.Width = 145;
            // 
            // ncontrib_pis_cst
            // 
            this.ncontrib_pis_cst.Caption = "PIS CST Não Contrib.";
            this.ncontrib_pis_cst.FieldName = "ncontrib_pis_cst";
            this.ncontrib_pis_cst.Name = "ncontrib_pis_cst";
            this.ncontrib_pis_cst.Visible = true;
            this.ncontrib_pis_cst.VisibleIndex = 8;
            this.ncontrib_pis_cst.Width = 145;
            // 
            // simples_pis_cst
            // 
            this.simples_pis_cst.Caption = "PIS CST Simples";
            this.simples_pis_cst.FieldName = "simples_pis_cst";
            this.simples_pis_cst.Name = "simples_pis_cst";
            this.simples_pis_cst.Visible = true;
            this.simples_pis_cst.VisibleIndex = 9;
            this.simples_pis_cst.Width = 145;
            // 
            // contrib_cofins_cst
            // 
            this.contrib_cofins_cst.Caption = "COFINS CST Contrib.";
            this.contrib_cofins_cst.FieldName = "contrib_cofins_cst";
            this.contrib_cofins_cst.Name = "contrib_cofins_cst";
            this.contrib_cofins_cst.Visible = true;
            this.contrib_cofins_cst.VisibleIndex = 10;
            this.contrib_cofins_cst.Width = 145;
            // 
            // ncontrib_cofins_cst
            // 
            this.ncontrib_cofins_cst.Caption = "COFINS CST Não Contrib.";
            this.ncontrib_cofins_cst.FieldName = "ncontrib_cofins_cst";
            this.ncontrib_cofins_cst.Name = "ncontrib_cofins_cst";
            this.ncontrib_cofins_cst.Visible = true;
            this.ncontrib_cofins_cst.VisibleIndex = 11;
            this.ncontrib_cofins_cst.Width = 145;
            // 
            // simples_cofins_cst
            // 
            this.simples_cofins_cst.Caption = "COFINS CST Simples";
            this.simples_cofins_cst.FieldName = "simples_cofins_cst";
            this.simples_cofins_cst.Name = "simples_cofins_cst";
            this.simples_cofins_cst.Visible = true;
            this.simples_cofins_cst.VisibleIndex = 12;
            this.simples_cofins_cst.Width = 145;
            // 
            // contrib_pis_aliq
            // 
            this.contrib_pis_aliq.Caption = "Aliquota PIS Contrib.";
            this.contrib_pis_aliq.FieldName = "contrib_pis_aliq";
            this.contrib_pis_aliq.Name = "contrib_pis_aliq";
            this.contrib_pis_aliq.Visible = true;
            this.contrib_pis_aliq.VisibleIndex = 13;
            this.contrib_pis_aliq.Width = 145;
            // 
            // ncontrib_pis_aliq
            // 
            this.ncontrib_pis_aliq.Caption = "Aliquota PIS Não Contrib.";
            this.ncontrib_pis_aliq.FieldName = "ncontrib_pis_aliq";
            this.ncontrib_pis_aliq.Name = "ncontrib_pis_aliq";
            this.ncontrib_pis_aliq.Visible = true;
            this.ncontrib_pis_aliq.VisibleIndex = 14;
            this.ncontrib_pis_aliq.Width = 145;
            // 
            // contrib_pis_base
            // 
            this.contrib_pis_base.Caption = "Base de calc. PIS Contrib.";
            this.contrib_pis_base.FieldName = "contrib_pis_base";
            this.contrib_pis_base.Name = "contrib_pis_base";
            this.contrib_pis_base.Visible = true;
            this.contrib_pis_base.VisibleIndex = 15;
            this.contrib_pis_base.Width = 145;
            // 
            // ncontrib_pis_base
            // 
            this.ncontrib_pis_base.Caption = "Base de calc. PIS Não Contrib.";
            this.ncontrib_pis_base.FieldName = "ncontrib_pis_base";
            this.ncontrib_pis_base.Name = "ncontrib_pis_base";
            this.ncontrib_pis_base.Visible = true;
            this.ncontrib_pis_base.VisibleIndex = 16;
            this.ncontrib_pis_base.Width = 145;
            // 
            // contrib_cofins_aliq
            // 
            this.contrib_cofins_aliq.Caption = "Aliquota COFINS Contrib.";
            this.contrib_cofins_aliq.FieldName = "contrib_cofins_aliq";
            this.contrib_cofins_aliq.Name = "contrib_cofins_aliq";
            this.contrib_cofins_aliq.Visible = true;
            this.contrib_cofins_aliq.VisibleIndex = 17;
            this.contrib_cofins_aliq.Width = 145;
            // 
            // ncontrib_cofins_aliq
            // 
            this.ncontrib_cofins_aliq.Caption = "Aliquota COFINS Não Contrib.";
            this.ncontrib_cofins_aliq.FieldName = "ncontrib_cofins_aliq";
            this.ncontrib_cofins_aliq.Name = "ncontrib_cofins_aliq";
            this.ncontrib_cofins_aliq.Visible = true;
            this.ncontrib_cofins_aliq.VisibleIndex = 18;
            this.ncontrib_cofins_aliq.Width = 145;
            // 
            // contrib_cofins_base
            // 
            this.contrib_cofins_base.Caption = "Base de calc. COFINS Contrib.";
            this.contrib_cofins_base.FieldName = "contrib_cofins_base";
            this.contrib_cofins_base.Name = "contrib_cofins_base";
            this.contrib_cofins_base.Visible = true;
            this.contrib_cofins_base.VisibleIndex = 19;
            this.contrib_cofins_base.Width = 145;
            // 
            // ncontrib_cofins_base
            // 
            this.ncontrib_cofins_base.Caption = "Base de calc. COFINS Não Contrib.";
            this.ncontrib_cofins_base.FieldName = "ncontrib_cofins_base";
            this.ncontrib_cofins_base.Name = "ncontrib_cofins_base";
            this.ncontrib_cofins_base.Visible = true;
            this.ncontrib_cofins_base.VisibleIndex = 20;
            this.ncontrib_cofins_base.Width = 145;
            // 
            // handle
            // 
            this.handle.Caption = "Controle";
            this.handle.FieldName = "handle";
            this.handle.Name = "handle";
            this.handle.Visible = true;
            this.handle.VisibleIndex = 0;
            // 
            // btnDuplicar
            // 
            this.btnDuplicar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDuplicar.Image = global::Zalneren.Forms.Properties.Resources.duplicate;
            this.btnDuplicar.Location = new System.Drawing.Point(567, 5);
            this.btnDuplicar.Margin = new System.Windows.Forms.Padding(0);
            this.btnDuplicar.Name = "btnDuplicar";
            this.btnDuplicar.Size = new System.Drawing.Size(82, 30);
            this.btnDuplicar.TabIndex = 52;
            this.btnDuplicar.Tag = "-1";
            this.btnDuplicar.Text = "&Duplicar";
            this.btnDuplicar.ToolTip = "Duplicar Tributação Fórmula";
            this.btnDuplicar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnDuplicar.Click += new System.EventHandler(this.btnDuplicar_Click);
            // 
            // ncontrib_icms_csosn
            // 
            this.ncontrib_icms_csosn.Caption = "ICMS CSOSN Não Contrib.";
            this.ncontrib_icms_csosn.FieldName = "ncontrib_icms_csosn";
            this.ncontrib_icms_csosn.Name = "ncontrib_icms_csosn";
            this.ncontrib_icms_csosn.Visible = true;
            this.ncontrib_icms_csosn.VisibleIndex = 21;
            // 
            // FormPesTributacaoFormula
            // 
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(684, 414);
            this.Name = "FormPesTributacaoFormula";
            this.nameForm = "FormPes";
            this.Text = "Tributação Fórmula";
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
