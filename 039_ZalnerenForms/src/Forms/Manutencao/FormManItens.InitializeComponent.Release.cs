/*
 * Lays out the stock, density, image and PDV tab controls, binds two read-only grids to binding
 * sources and hooks up their button handlers.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraTab;
using Zalneren.BLL;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManItens
    {
        /// <summary>
        /// Button images load from the form's resources, and each ellipsis button uses one
        /// image-options object and four appearance objects declared here.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManItens));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions17 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions18 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions19 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions20 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions21 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions22 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions23 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions24 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject41 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject42 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions25 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject45 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject46 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject47 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject48 = new DevExpress.Utils.SerializableAppearanceObject();
            // 
            // edtValorRetiradaMolhado
            // 
            this.edtValorRetiradaMolhado.Location = new System.Drawing.Point(377, 90);
            this.edtValorRetiradaMolhado.Name = "edtValorRetiradaMolhado";
            this.edtValorRetiradaMolhado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions17, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtValorRetiradaMolhado.Properties.DisplayFormat.FormatString = "N04";
            this.edtValorRetiradaMolhado.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorRetiradaMolhado.Properties.EditFormat.FormatString = "N03";
            this.edtValorRetiradaMolhado.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorRetiradaMolhado.Properties.Mask.EditMask = "N04";
            this.edtValorRetiradaMolhado.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtValorRetiradaMolhado.Size = new System.Drawing.Size(100, 20);
            this.edtValorRetiradaMolhado.StyleController = this.styleController;
            this.edtValorRetiradaMolhado.TabIndex = 11;
            // 
            // grpFatorDensidade
            // 
            this.grpFatorDensidade.Controls.Add(this.lblBalancaFatorSeco);
            this.grpFatorDensidade.Controls.Add(this.edtBalancaFatorSeco);
            this.grpFatorDensidade.Controls.Add(this.lblBalancaFatorMolhado);
            this.grpFatorDensidade.Controls.Add(this.edtBalancaFatorMolhado);
            this.grpFatorDensidade.Location = new System.Drawing.Point(20, 14);
            this.grpFatorDensidade.Name = "grpFatorDensidade";
            this.grpFatorDensidade.Size = new System.Drawing.Size(575, 70);
            this.grpFatorDensidade.TabIndex = 0;
            this.grpFatorDensidade.Text = "Fator Densidade (Balança)";
            // 
            // lblBalancaFatorSeco
            // 
            this.lblBalancaFatorSeco.Location = new System.Drawing.Point(40, 39);
            this.lblBalancaFatorSeco.Name = "lblBalancaFatorSeco";
            this.lblBalancaFatorSeco.Size = new System.Drawing.Size(30, 13);
            this.lblBalancaFatorSeco.TabIndex = 0;
            this.lblBalancaFatorSeco.Text = "Seco :";
            // 
            // edtBalancaFatorSeco
            // 
            this.edtBalancaFatorSeco.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtBalancaFatorSeco.Location = new System.Drawing.Point(102, 36);
            this.edtBalancaFatorSeco.Name = "edtBalancaFatorSeco";
            this.edtBalancaFatorSeco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions18, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtBalancaFatorSeco.Properties.DisplayFormat.FormatString = "N02";
            this.edtBalancaFatorSeco.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtBalancaFatorSeco.Properties.EditFormat.FormatString = "N02";
            this.edtBalancaFatorSeco.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtBalancaFatorSeco.Properties.Mask.EditMask = "N02";
            this.edtBalancaFatorSeco.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtBalancaFatorSeco.Size = new System.Drawing.Size(100, 20);
            this.edtBalancaFatorSeco.StyleController = this.styleController;
            this.edtBalancaFatorSeco.TabIndex = 1;
            // 
            // lblBalancaFatorMolhado
            // 
            this.lblBalancaFatorMolhado.Location = new System.Drawing.Point(324, 39);
            this.lblBalancaFatorMolhado.Name = "lblBalancaFatorMolhado";
            this.lblBalancaFatorMolhado.Size = new System.Drawing.Size(47, 13);
            this.lblBalancaFatorMolhado.TabIndex = 2;
            this.lblBalancaFatorMolhado.Text = "Molhado :";
            // 
            // edtBalancaFatorMolhado
            // 
            this.edtBalancaFatorMolhado.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtBalancaFatorMolhado.Location = new System.Drawing.Point(377, 36);
            this.edtBalancaFatorMolhado.Name = "edtBalancaFatorMolhado";
            this.edtBalancaFatorMolhado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions19, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtBalancaFatorMolhado.Properties.DisplayFormat.FormatString = "N02";
            this.edtBalancaFatorMolhado.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtBalancaFatorMolhado.Properties.EditFormat.FormatString = "N03";
            this.edtBalancaFatorMolhado.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtBalancaFatorMolhado.Properties.Mask.EditMask = "N02";
            this.edtBalancaFatorMolhado.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtBalancaFatorMolhado.Size = new System.Drawing.Size(100, 20);
            this.edtBalancaFatorMolhado.StyleController = this.styleController;
            this.edtBalancaFatorMolhado.TabIndex = 3;
            // 
            // TabEstoque
            // 
            this.TabEstoque.Controls.Add(this.lblTempoChegadaDias);
            this.TabEstoque.Controls.Add(this.edtTempoChegadaDias);
            this.TabEstoque.Controls.Add(this.lblTempoPedidoDias);
            this.TabEstoque.Controls.Add(this.groupBox1);
            this.TabEstoque.Controls.Add(this.edtTempoPedidoDias);
            this.TabEstoque.Controls.Add(this.grpEstoqueSaldoInicial);
            this.TabEstoque.Controls.Add(this.grpIteEstoque);
            this.TabEstoque.Name = "TabEstoque";
            this.TabEstoque.Size = new System.Drawing.Size(620, 483);
            this.TabEstoque.Text = "Estoque";
            // 
            // lblTempoChegadaDias
            // 
            this.lblTempoChegadaDias.Location = new System.Drawing.Point(243, 259);
            this.lblTempoChegadaDias.Name = "lblTempoChegadaDias";
            this.lblTempoChegadaDias.Size = new System.Drawing.Size(111, 13);
            this.lblTempoChegadaDias.TabIndex = 8;
            this.lblTempoChegadaDias.Text = "Tempo Chegada Dias : ";
            // 
            // edtTempoChegadaDias
            // 
            this.edtTempoChegadaDias.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTempoChegadaDias.Location = new System.Drawing.Point(360, 256);
            this.edtTempoChegadaDias.Name = "edtTempoChegadaDias";
            this.edtTempoChegadaDias.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtTempoChegadaDias.Properties.Appearance.Options.UseBackColor = true;
            this.edtTempoChegadaDias.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions20, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtTempoChegadaDias.Properties.DisplayFormat.FormatString = "N0";
            this.edtTempoChegadaDias.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTempoChegadaDias.Properties.EditFormat.FormatString = "N0";
            this.edtTempoChegadaDias.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTempoChegadaDias.Properties.Mask.EditMask = "N0";
            this.edtTempoChegadaDias.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtTempoChegadaDias.Size = new System.Drawing.Size(110, 20);
            this.edtTempoChegadaDias.StyleController = this.styleController;
            this.edtTempoChegadaDias.TabIndex = 9;
            // 
            // lblTempoPedidoDias
            // 
            this.lblTempoPedidoDias.Location = new System.Drawing.Point(6, 259);
            this.lblTempoPedidoDias.Name = "lblTempoPedidoDias";
            this.lblTempoPedidoDias.Size = new System.Drawing.Size(90, 13);
            this.lblTempoPedidoDias.TabIndex = 6;
            this.lblTempoPedidoDias.Text = "Tempo Ped. Dias : ";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelControl7);
            this.groupBox1.Controls.Add(this.gcItensBarra);
            this.groupBox1.Controls.Add(this.panelControl2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox1.Location = new System.Drawing.Point(0, 298);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(620, 185);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // labelControl7
            // 
            this.labelControl7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl7.Location = new System.Drawing.Point(3, -2);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(134, 13);
            this.labelControl7.TabIndex = 76;
            this.labelControl7.Text = "Lista dos Códigos de Barra :";
            // 
            // gcItensBarra
            // 
            this.gcItensBarra.DataSource = this.bsItensBarra;
            this.gcItensBarra.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gcItensBarra.EmbeddedNavigator
            // 
            this.gcItensBarra.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gcItensBarra.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gcItensBarra.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gcItensBarra.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gcItensBarra.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gcItensBarra.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gcItensBarra.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gcItensBarra.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gcItensBarra.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gcItensBarra.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gcItensBarra.Location = new System.Drawing.Point(3, 17);
            this.gcItensBarra.LookAndFeel.UseWindowsXPTheme = true;
            this.gcItensBarra.MainView = this.gvItensBarra;
            this.gcItensBarra.Name = "gcItensBarra";
            this.gcItensBarra.Size = new System.Drawing.Size(585, 165);
            this.gcItensBarra.TabIndex = 9;
            this.gcItensBarra.TabStop = false;
            this.gcItensBarra.UseEmbeddedNavigator = true;
            this.gcItensBarra.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvItensBarra});
            // 
            // gvItensBarra
            // 
            this.gvItensBarra.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gvItensBarra.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gvItensBarra.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gvItensBarra.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gvItensBarra.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvItensBarra.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gvItensBarra.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvItensBarra.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn22});
            this.gvItensBarra.GridControl = this.gcItensBarra;
            this.gvItensBarra.GroupFormat = "{0} : [#image]{1} {2}";
            this.gvItensBarra.Name = "gvItensBarra";
            this.gvItensBarra.OptionsBehavior.AllowIncrementalSearch = true;
            this.gvItensBarra.OptionsBehavior.AutoExpandAllGroups = true;
            this.gvItensBarra.OptionsBehavior.Editable = false;
            this.gvItensBarra.OptionsPrint.ExpandAllDetails = true;
            this.gvItensBarra.OptionsView.ColumnAutoWidth = false;
            this.gvItensBarra.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvItensBarra.OptionsView.ShowGroupedColumns = true;
            this.gvItensBarra.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "Controle";
            this.gridColumn19.FieldName = "Handle";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 0;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "Código";
            this.gridColumn20.FieldName = "CodigoBarra";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 1;
            this.gridColumn20.Width = 188;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "Quantidade";
            this.gridColumn21.FieldName = "QtdEmbalagem";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 2;
            this.gridColumn21.Width = 98;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "% Acresc/Desc";
            this.gridColumn22.FieldName = "PercAcrescDesc";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 3;
            this.gridColumn22.Width = 103;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.sbDeleteItensBarra);
            this.panelControl2.Controls.Add(this.sbUpdateItensBarra);
            this.panelControl2.Controls.Add(this.sbInsertItensBarra);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl2.Location = new System.Drawing.Point(588, 17);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(29, 165);
            this.panelControl2.TabIndex = 1;
            // 
            // sbDeleteItensBarra
            // 
            this.sbDeleteItensBarra.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sbDeleteItensBarra.ImageOptions.Image")));
            this.sbDeleteItensBarra.Location = new System.Drawing.Point(2, 56);
            this.sbDeleteItensBarra.Margin = new System.Windows.Forms.Padding(0);
            this.sbDeleteItensBarra.Name = "sbDeleteItensBarra";
            this.sbDeleteItensBarra.Size = new System.Drawing.Size(24, 25);
            this.sbDeleteItensBarra.TabIndex = 2;
            this.sbDeleteItensBarra.Tag = "-1";
            this.sbDeleteItensBarra.ToolTip = "Excluir o estoque do item";
            this.sbDeleteItensBarra.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.sbDeleteItensBarra.Click += new System.EventHandler(this.sbDeleteItensBarra_Click);
            // 
            // sbUpdateItensBarra
            // 
            this.sbUpdateItensBarra.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sbUpdateItensBarra.ImageOptions.Image")));
            this.sbUpdateItensBarra.Location = new System.Drawing.Point(2, 30);
            this.sbUpdateItensBarra.Margin = new System.Windows.Forms.Padding(0);
            this.sbUpdateItensBarra.Name = "sbUpdateItensBarra";
            this.sbUpdateItensBarra.Size = new System.Drawing.Size(24, 25);
            this.sbUpdateItensBarra.TabIndex = 1;
            this.sbUpdateItensBarra.Tag = "-1";
            this.sbUpdateItensBarra.ToolTip = "Alterar o estoque do item";
            this.sbUpdateItensBarra.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.sbUpdateItensBarra.Click += new System.EventHandler(this.sbUpdateItensBarra_Click);
            // 
            // sbInsertItensBarra
            // 
            this.sbInsertItensBarra.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sbInsertItensBarra.ImageOptions.Image")));
            this.sbInsertItensBarra.Location = new System.Drawing.Point(2, 4);
            this.sbInsertItensBarra.Margin = new System.Windows.Forms.Padding(0);
            this.sbInsertItensBarra.Name = "sbInsertItensBarra";
            this.sbInsertItensBarra.Size = new System.Drawing.Size(24, 25);
            this.sbInsertItensBarra.TabIndex = 0;
            this.sbInsertItensBarra.Tag = "-1";
            this.sbInsertItensBarra.ToolTip = "Incluir estoque do item";
            this.sbInsertItensBarra.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.sbInsertItensBarra.Click += new System.EventHandler(this.sbInsertItensBarra_Click);
            // 
            // edtTempoPedidoDias
            // 
            this.edtTempoPedidoDias.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTempoPedidoDias.Location = new System.Drawing.Point(102, 256);
            this.edtTempoPedidoDias.Name = "edtTempoPedidoDias";
            this.edtTempoPedidoDias.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtTempoPedidoDias.Properties.Appearance.Options.UseBackColor = true;
            this.edtTempoPedidoDias.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions21, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtTempoPedidoDias.Properties.DisplayFormat.FormatString = "N0";
            this.edtTempoPedidoDias.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTempoPedidoDias.Properties.EditFormat.FormatString = "N0";
            this.edtTempoPedidoDias.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTempoPedidoDias.Properties.Mask.EditMask = "N0";
            this.edtTempoPedidoDias.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtTempoPedidoDias.Size = new System.Drawing.Size(110, 20);
            this.edtTempoPedidoDias.StyleController = this.styleController;
            this.edtTempoPedidoDias.TabIndex = 7;
            // 
            // grpEstoqueSaldoInicial
            // 
            this.grpEstoqueSaldoInicial.Controls.Add(this.edtEstoqueCusto);
            this.grpEstoqueSaldoInicial.Controls.Add(this.lblEstoqueCusto);
            this.grpEstoqueSaldoInicial.Controls.Add(this.lblEstoqueQtdInicial);
            this.grpEstoqueSaldoInicial.Controls.Add(this.lblEstoqueDtInicial);
            this.grpEstoqueSaldoInicial.Controls.Add(this.edtEstoqueDtInicial);
            this.grpEstoqueSaldoInicial.Controls.Add(this.edtEstoqueQtdInicial);
            this.grpEstoqueSaldoInicial.Location = new System.Drawing.Point(4, 193);
            this.grpEstoqueSaldoInicial.Name = "grpEstoqueSaldoInicial";
            this.grpEstoqueSaldoInicial.Size = new System.Drawing.Size(613, 57);
            this.grpEstoqueSaldoInicial.TabIndex = 1;
            this.grpEstoqueSaldoInicial.TabStop = false;
            this.grpEstoqueSaldoInicial.Text = "Saldo Estoque Inicial";
            this.grpEstoqueSaldoInicial.Visible = false;
            // 
            // edtEstoqueCusto
            // 
            this.edtEstoqueCusto.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtEstoqueCusto.Location = new System.Drawing.Point(369, 26);
            this.edtEstoqueCusto.Name = "edtEstoqueCusto";
            this.edtEstoqueCusto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions22, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtEstoqueCusto.Properties.DisplayFormat.FormatString = "N02";
            this.edtEstoqueCusto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtEstoqueCusto.Properties.EditFormat.FormatString = "N02";
            this.edtEstoqueCusto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtEstoqueCusto.Properties.Mask.EditMask = "N02";
            this.edtEstoqueCusto.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtEstoqueCusto.Size = new System.Drawing.Size(97, 20);
            this.edtEstoqueCusto.StyleController = this.styleController;
            this.edtEstoqueCusto.TabIndex = 5;
            // 
            // lblEstoqueCusto
            // 
            this.lblEstoqueCusto.Location = new System.Drawing.Point(328, 29);
            this.lblEstoqueCusto.Name = "lblEstoqueCusto";
            this.lblEstoqueCusto.Size = new System.Drawing.Size(35, 13);
            this.lblEstoqueCusto.TabIndex = 4;
            this.lblEstoqueCusto.Text = "Custo :";
            // 
            // lblEstoqueQtdInicial
            // 
            this.lblEstoqueQtdInicial.Location = new System.Drawing.Point(139, 29);
            this.lblEstoqueQtdInicial.Name = "lblEstoqueQtdInicial";
            this.lblEstoqueQtdInicial.Size = new System.Drawing.Size(63, 13);
            this.lblEstoqueQtdInicial.TabIndex = 2;
            this.lblEstoqueQtdInicial.Text = "Quantidade :";
            // 
            // lblEstoqueDtInicial
            // 
            this.lblEstoqueDtInicial.Location = new System.Drawing.Point(9, 29);
            this.lblEstoqueDtInicial.Name = "lblEstoqueDtInicial";
            this.lblEstoqueDtInicial.Size = new System.Drawing.Size(30, 13);
            this.lblEstoqueDtInicial.TabIndex = 0;
            this.lblEstoqueDtInicial.Text = "Data :";
            // 
            // edtEstoqueDtInicial
            // 
            this.edtEstoqueDtInicial.CausesValidation = false;
            this.edtEstoqueDtInicial.EditValue = null;
            this.edtEstoqueDtInicial.Location = new System.Drawing.Point(45, 26);
            this.edtEstoqueDtInicial.Name = "edtEstoqueDtInicial";
            this.edtEstoqueDtInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtEstoqueDtInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtEstoqueDtInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtEstoqueDtInicial.Size = new System.Drawing.Size(83, 20);
            this.edtEstoqueDtInicial.StyleController = this.styleController;
            this.edtEstoqueDtInicial.TabIndex = 1;
            // 
            // edtEstoqueQtdInicial
            // 
            this.edtEstoqueQtdInicial.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtEstoqueQtdInicial.Location = new System.Drawing.Point(208, 26);
            this.edtEstoqueQtdInicial.Name = "edtEstoqueQtdInicial";
            this.edtEstoqueQtdInicial.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtEstoqueQtdInicial.Properties.Appearance.Options.UseBackColor = true;
            this.edtEstoqueQtdInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions23, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtEstoqueQtdInicial.Properties.DisplayFormat.FormatString = "N02";
            this.edtEstoqueQtdInicial.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtEstoqueQtdInicial.Properties.EditFormat.FormatString = "N02";
            this.edtEstoqueQtdInicial.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtEstoqueQtdInicial.Properties.Mask.EditMask = "N02";
            this.edtEstoqueQtdInicial.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtEstoqueQtdInicial.Size = new System.Drawing.Size(110, 20);
            this.edtEstoqueQtdInicial.StyleController = this.styleController;
            this.edtEstoqueQtdInicial.TabIndex = 3;
            // 
            // grpIteEstoque
            // 
            this.grpIteEstoque.Controls.Add(this.gridControlItemEstoque);
            this.grpIteEstoque.Controls.Add(this.pnlManutEstoque);
            this.grpIteEstoque.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpIteEstoque.Location = new System.Drawing.Point(0, 0);
            this.grpIteEstoque.Name = "grpIteEstoque";
            this.grpIteEstoque.Size = new System.Drawing.Size(620, 190);
            this.grpIteEstoque.TabIndex = 0;
            this.grpIteEstoque.TabStop = false;
            // 
            // gridControlItemEstoque
            // 
            this.gridControlItemEstoque.DataSource = this.bsEstoque;
            this.gridControlItemEstoque.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gridControlItemEstoque.EmbeddedNavigator
            // 
            this.gridControlItemEstoque.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridControlItemEstoque.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlItemEstoque.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControlItemEstoque.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlItemEstoque.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridControlItemEstoque.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlItemEstoque.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridControlItemEstoque.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlItemEstoque.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridControlItemEstoque.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlItemEstoque.Location = new System.Drawing.Point(3, 17);
            this.gridControlItemEstoque.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlItemEstoque.MainView = this.gridViewItemEstoque;
            this.gridControlItemEstoque.Name = "gridControlItemEstoque";
            this.gridControlItemEstoque.Size = new System.Drawing.Size(585, 170);
            this.gridControlItemEstoque.TabIndex = 9;
            this.gridControlItemEstoque.TabStop = false;
            this.gridControlItemEstoque.UseEmbeddedNavigator = true;
            this.gridControlItemEstoque.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewItemEstoque});
            // 
            // gridViewItemEstoque
            // 
            this.gridViewItemEstoque.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewItemEstoque.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewItemEstoque.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewItemEstoque.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewItemEstoque.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewItemEstoque.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewItemEstoque.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewItemEstoque.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11});
            this.gridViewItemEstoque.GridControl = this.gridControlItemEstoque;
            this.gridViewItemEstoque.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewItemEstoque.Name = "gridViewItemEstoque";
            this.gridViewItemEstoque.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewItemEstoque.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewItemEstoque.OptionsBehavior.Editable = false;
            this.gridViewItemEstoque.OptionsPrint.ExpandAllDetails = true;
            this.gridViewItemEstoque.OptionsView.ColumnAutoWidth = false;
            this.gridViewItemEstoque.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewItemEstoque.OptionsView.ShowGroupedColumns = true;
            this.gridViewItemEstoque.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Controle";
            this.gridColumn5.FieldName = "Handle";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 0;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Código";
            this.gridColumn6.FieldName = "IteHandle.Codigo";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 1;
            this.gridColumn6.Width = 85;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Descrição";
            this.gridColumn7.FieldName = "IteHandle.Descricao";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 2;
            this.gridColumn7.Width = 150;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Filial";
            this.gridColumn8.FieldName = "FilHandle.Handle";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 3;
            this.gridColumn8.Width = 31;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Avisar Mínimo";
            this.gridColumn9.FieldName = "QtEstMin";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 4;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Bloquear Mínimo";
            this.gridColumn10.FieldName = "BloqueiaMinimo";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 5;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Localização";
            this.gridColumn11.FieldName = "Localizacao";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 6;
            this.gridColumn11.Width = 90;
            // 
            // pnlManutEstoque
            // 
            this.pnlManutEstoque.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlManutEstoque.Controls.Add(this.btnExcluirItemExcluir);
            this.pnlManutEstoque.Controls.Add(this.btnAlterarItemEstoque);
            this.pnlManutEstoque.Controls.Add(this.btnIncluirItemEstoque);
            this.pnlManutEstoque.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlManutEstoque.Location = new System.Drawing.Point(588, 17);
            this.pnlManutEstoque.Name = "pnlManutEstoque";
            this.pnlManutEstoque.Size = new System.Drawing.Size(29, 170);
            this.pnlManutEstoque.TabIndex = 1;
            // 
            // btnExcluirItemExcluir
            // 
            this.btnExcluirItemExcluir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExcluirItemExcluir.ImageOptions.Image")));
            this.btnExcluirItemExcluir.Location = new System.Drawing.Point(2, 56);
            this.btnExcluirItemExcluir.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirItemExcluir.Name = "btnExcluirItemExcluir";
            this.btnExcluirItemExcluir.Size = new System.Drawing.Size(24, 25);
            this.btnExcluirItemExcluir.TabIndex = 2;
            this.btnExcluirItemExcluir.Tag = "-1";
            this.btnExcluirItemExcluir.ToolTip = "Excluir o estoque do item";
            this.btnExcluirItemExcluir.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirItemExcluir.Click += new System.EventHandler(this.btnExcluirItemExcluir_Click);
            // 
            // btnAlterarItemEstoque
            // 
            this.btnAlterarItemEstoque.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAlterarItemEstoque.ImageOptions.Image")));
            this.btnAlterarItemEstoque.Location = new System.Drawing.Point(2, 30);
            this.btnAlterarItemEstoque.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarItemEstoque.Name = "btnAlterarItemEstoque";
            this.btnAlterarItemEstoque.Size = new System.Drawing.Size(24, 25);
            this.btnAlterarItemEstoque.TabIndex = 1;
            this.btnAlterarItemEstoque.Tag = "-1";
            this.btnAlterarItemEstoque.ToolTip = "Alterar o estoque do item";
            this.btnAlterarItemEstoque.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarItemEstoque.Click += new System.EventHandler(this.btnAlterarItemEstoque_Click);
            // 
            // btnIncluirItemEstoque
            // 
            this.btnIncluirItemEstoque.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnIncluirItemEstoque.ImageOptions.Image")));
            this.btnIncluirItemEstoque.Location = new System.Drawing.Point(2, 4);
            this.btnIncluirItemEstoque.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirItemEstoque.Name = "btnIncluirItemEstoque";
            this.btnIncluirItemEstoque.Size = new System.Drawing.Size(24, 25);
            this.btnIncluirItemEstoque.TabIndex = 0;
            this.btnIncluirItemEstoque.Tag = "-1";
            this.btnIncluirItemEstoque.ToolTip = "Incluir estoque do item";
            this.btnIncluirItemEstoque.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnIncluirItemEstoque.Click += new System.EventHandler(this.btnIncluirItemEstoque_Click);
            // 
            // tabImagem
            // 
            this.tabImagem.Controls.Add(this.pnlImagem);
            this.tabImagem.Controls.Add(this.pnlSelecionarImagem);
            this.tabImagem.Name = "tabImagem";
            this.tabImagem.Size = new System.Drawing.Size(620, 483);
            this.tabImagem.Text = "Imagem";
            // 
            // pnlImagem
            // 
            this.pnlImagem.Controls.Add(this.pcbImagem);
            this.pnlImagem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlImagem.Location = new System.Drawing.Point(0, 79);
            this.pnlImagem.Name = "pnlImagem";
            this.pnlImagem.Size = new System.Drawing.Size(620, 404);
            this.pnlImagem.TabIndex = 4;
            // 
            // pcbImagem
            // 
            this.pcbImagem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pcbImagem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcbImagem.Location = new System.Drawing.Point(2, 2);
            this.pcbImagem.Name = "pcbImagem";
            this.pcbImagem.Size = new System.Drawing.Size(616, 400);
            this.pcbImagem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcbImagem.TabIndex = 2;
            this.pcbImagem.TabStop = false;
            // 
            // pnlSelecionarImagem
            // 
            this.pnlSelecionarImagem.Controls.Add(this.edtCaminhoImagem);
            this.pnlSelecionarImagem.Controls.Add(this.labelControl4);
            this.pnlSelecionarImagem.Controls.Add(this.labelControl3);
            this.pnlSelecionarImagem.Controls.Add(this.labelControl2);
            this.pnlSelecionarImagem.Controls.Add(this.lblSelecionaImagem);
            this.pnlSelecionarImagem.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSelecionarImagem.Location = new System.Drawing.Point(0, 0);
            this.pnlSelecionarImagem.Name = "pnlSelecionarImagem";
            this.pnlSelecionarImagem.Size = new System.Drawing.Size(620, 79);
            this.pnlSelecionarImagem.TabIndex = 3;
            // 
            // edtCaminhoImagem
            // 
            this.edtCaminhoImagem.Location = new System.Drawing.Point(107, 55);
            this.edtCaminhoImagem.Name = "edtCaminhoImagem";
            this.edtCaminhoImagem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions24, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions25, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject45, serializableAppearanceObject46, serializableAppearanceObject47, serializableAppearanceObject48, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtCaminhoImagem.Size = new System.Drawing.Size(502, 20);
            this.edtCaminhoImagem.StyleController = this.styleController;
            this.edtCaminhoImagem.TabIndex = 32;
            this.edtCaminhoImagem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtCaminhoImagem_ButtonClick_1);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(11, 34);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(247, 13);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "•Tamanho recomendado do arquivo: 2048kb (2mb) ";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(11, 20);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(232, 13);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "•Tamanho recomendado de imagem: 500x500px";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(5, 5);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(120, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Padronização de Imagem";
            // 
            // lblSelecionaImagem
            // 
            this.lblSelecionaImagem.Location = new System.Drawing.Point(4, 58);
            this.lblSelecionaImagem.Name = "lblSelecionaImagem";
            this.lblSelecionaImagem.Size = new System.Drawing.Size(97, 13);
            this.lblSelecionaImagem.TabIndex = 1;
            this.lblSelecionaImagem.Text = "Selecionar Imagem :";
            // 
            // tabPdvProduto
            // 
            this.tabPdvProduto.Controls.Add(this.rdgPdvIPPT);
            this.tabPdvProduto.Controls.Add(this.lblPdvIPPT);
            this.tabPdvProduto.Controls.Add(this.rdgPdvIAT);
            this.tabPdvProduto.Controls.Add(this.lblPdvIAT);
            this.tabPdvProduto.Controls.Add(this.edtPdvAliqIcmsEcf);
            this.tabPdvProduto.Controls.Add(this.lblPdvAliqIcmsEcf);
            this.tabPdvProduto.Controls.Add(this.lblPdvAliqIcms);
            this.tabPdvProduto.Controls.Add(this.edtPdvAliqIcms);
            this.tabPdvProduto.Controls.Add(this.edtPdvSitTrib);
            this.tabPdvProduto.Controls.Add(this.lblPdvSitTrib);
            this.tabPdvProduto.Name = "tabPdvProduto";
            this.tabPdvProduto.Size = new System.Drawing.Size(620, 483);
            this.tabPdvProduto.Text = "PDV";
            // 
            // rdgPdvIPPT
            // 
            this.rdgPdvIPPT.Location = new System.Drawing.Point(117, 78);
            this.rdgPdvIPPT.Name = "rdgPdvIPPT";
            this.rdgPdvIPPT.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("P", "Produção Própria"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("T", "Terceiro")});
            this.rdgPdvIPPT.Size = new System.Drawing.Size(221, 28);
            this.rdgPdvIPPT.TabIndex = 10;
            this.rdgPdvIPPT.ToolTip = "Indicador de Indice de Produção Própria (P) ou Terceiro (T)";
            this.rdgPdvIPPT.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Application;
            // 
            // lblPdvIPPT
            // 
            this.lblPdvIPPT.Location = new System.Drawing.Point(17, 86);
            this.lblPdvIPPT.Name = "lblPdvIPPT";
            this.lblPdvIPPT.Size = new System.Drawing.Size(32, 13);
            this.lblPdvIPPT.TabIndex = 9;
            this.lblPdvIPPT.Text = "IPPT : ";
            // 
            // rdgPdvIAT
            // 
            this.rdgPdvIAT.Location = new System.Drawing.Point(117, 44);
            this.rdgPdvIAT.Name = "rdgPdvIAT";
            this.rdgPdvIAT.Properties.Columns = 2;
        }
    }
}
