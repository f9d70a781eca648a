/*
 * Sets up part of the item form's controls: the PDV tax fields, a read-only supplier grid with
 * add, edit and delete buttons, the scale settings and the form's events.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraNavBar;
using DevExpress.XtraBars;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;

using NHibernate.Exceptions;
using Zalneren.Util;
using Zalneren.Forms.Properties;
using DevExpress.Images;
using NHibernate;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManItens : FormMan
    {
        /// <summary>
        /// The closing EndInit and ResumeLayout calls finish the batched setup of the controls
        /// listed, so properties set on them should come before these calls.
        /// </summary>
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManItens));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            this.rdgPdvIAT.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("A", "Arredondamento"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("T", "Truncamento ")});
            this.rdgPdvIAT.Size = new System.Drawing.Size(221, 28);
            this.rdgPdvIAT.TabIndex = 8;
            this.rdgPdvIAT.ToolTip = "Indicador de Arredondamento (A) ou Truncamento (T)";
            this.rdgPdvIAT.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lblPdvIAT.Location = new System.Drawing.Point(17, 52);
            this.lblPdvIAT.Name = "lblPdvIAT";
            this.lblPdvIAT.Size = new System.Drawing.Size(27, 13);
            this.lblPdvIAT.TabIndex = 7;
            this.lblPdvIAT.Text = "IAT : ";
            this.edtPdvAliqIcmsEcf.EditValue = "";
            this.edtPdvAliqIcmsEcf.Location = new System.Drawing.Point(475, 18);
            this.edtPdvAliqIcmsEcf.Name = "edtPdvAliqIcmsEcf";
            this.edtPdvAliqIcmsEcf.Properties.MaxLength = 4;
            this.edtPdvAliqIcmsEcf.Size = new System.Drawing.Size(48, 20);
            this.edtPdvAliqIcmsEcf.StyleController = this.styleController;
            this.edtPdvAliqIcmsEcf.TabIndex = 6;
            this.edtPdvAliqIcmsEcf.ToolTip = "Alíquota de ICMS cadastrada na ECF. Ex: 1800, 0700, 1700, NN, II, FF";
            this.edtPdvAliqIcmsEcf.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lblPdvAliqIcmsEcf.Location = new System.Drawing.Point(370, 22);
            this.lblPdvAliqIcmsEcf.Name = "lblPdvAliqIcmsEcf";
            this.lblPdvAliqIcmsEcf.Size = new System.Drawing.Size(99, 13);
            this.lblPdvAliqIcmsEcf.TabIndex = 5;
            this.lblPdvAliqIcmsEcf.Text = "Alíquota ICMS PDV : ";
            this.lblPdvAliqIcms.Location = new System.Drawing.Point(195, 22);
            this.lblPdvAliqIcms.Name = "lblPdvAliqIcms";
            this.lblPdvAliqIcms.Size = new System.Drawing.Size(77, 13);
            this.lblPdvAliqIcms.TabIndex = 3;
            this.lblPdvAliqIcms.Text = "Alíquota ICMS : ";
            this.edtPdvAliqIcms.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPdvAliqIcms.Location = new System.Drawing.Point(280, 18);
            this.edtPdvAliqIcms.Name = "edtPdvAliqIcms";
            this.edtPdvAliqIcms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtPdvAliqIcms.Properties.DisplayFormat.FormatString = "N02";
            this.edtPdvAliqIcms.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPdvAliqIcms.Properties.EditFormat.FormatString = "N02";
            this.edtPdvAliqIcms.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPdvAliqIcms.Properties.Mask.EditMask = "N02";
            this.edtPdvAliqIcms.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtPdvAliqIcms.Size = new System.Drawing.Size(58, 20);
            this.edtPdvAliqIcms.StyleController = this.styleController;
            this.edtPdvAliqIcms.TabIndex = 4;
            this.edtPdvAliqIcms.ToolTip = "Alíquota de ICMS do produto";
            this.edtPdvAliqIcms.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtPdvSitTrib.Location = new System.Drawing.Point(117, 18);
            this.edtPdvSitTrib.Name = "edtPdvSitTrib";
            this.edtPdvSitTrib.Properties.MaxLength = 3;
            this.edtPdvSitTrib.Size = new System.Drawing.Size(43, 20);
            this.edtPdvSitTrib.StyleController = this.styleController;
            this.edtPdvSitTrib.TabIndex = 2;
            this.edtPdvSitTrib.ToolTip = "Situação tributária do produto";
            this.edtPdvSitTrib.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lblPdvSitTrib.Location = new System.Drawing.Point(17, 22);
            this.lblPdvSitTrib.Name = "lblPdvSitTrib";
            this.lblPdvSitTrib.Size = new System.Drawing.Size(100, 13);
            this.lblPdvSitTrib.TabIndex = 1;
            this.lblPdvSitTrib.Text = "Situação Tributária : ";
            this.tabFornecedores.Controls.Add(this.grdFornecedores);
            this.tabFornecedores.Controls.Add(this.pnlManutItens);
            this.tabFornecedores.Name = "tabFornecedores";
            this.tabFornecedores.Size = new System.Drawing.Size(620, 483);
            this.tabFornecedores.Text = "Fornecedores";
            this.grdFornecedores.DataSource = this.bsPessoasProdutos;
            this.grdFornecedores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdFornecedores.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdFornecedores.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdFornecedores.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdFornecedores.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdFornecedores.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdFornecedores.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdFornecedores.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdFornecedores.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdFornecedores.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdFornecedores.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdFornecedores.Location = new System.Drawing.Point(0, 0);
            this.grdFornecedores.LookAndFeel.UseWindowsXPTheme = true;
            this.grdFornecedores.MainView = this.grdvwFornecedores;
            this.grdFornecedores.Name = "grdFornecedores";
            this.grdFornecedores.Size = new System.Drawing.Size(591, 483);
            this.grdFornecedores.TabIndex = 1;
            this.grdFornecedores.TabStop = false;
            this.grdFornecedores.UseEmbeddedNavigator = true;
            this.grdFornecedores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwFornecedores});
            // 
            // grdvwFornecedores
            // 
            this.grdvwFornecedores.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwFornecedores.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwFornecedores.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwFornecedores.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwFornecedores.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwFornecedores.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwFornecedores.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwFornecedores.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn14,
            this.gridColumn13,
            this.gridColumn15});
            this.grdvwFornecedores.GridControl = this.grdFornecedores;
            this.grdvwFornecedores.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwFornecedores.Name = "grdvwFornecedores";
            this.grdvwFornecedores.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwFornecedores.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwFornecedores.OptionsBehavior.Editable = false;
            this.grdvwFornecedores.OptionsPrint.ExpandAllDetails = true;
            this.grdvwFornecedores.OptionsView.ColumnAutoWidth = false;
            this.grdvwFornecedores.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwFornecedores.OptionsView.ShowFooter = true;
            this.grdvwFornecedores.OptionsView.ShowGroupedColumns = true;
            this.grdvwFornecedores.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Código Pessoa";
            this.gridColumn14.FieldName = "PesHandle.Codigo";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 0;
            this.gridColumn14.Width = 100;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Nome Pessoa";
            this.gridColumn13.FieldName = "PesHandle.Nome";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 1;
            this.gridColumn13.Width = 330;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Código Item Fornecedor";
            this.gridColumn15.FieldName = "CodigoItemFornecedor";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 2;
            this.gridColumn15.Width = 130;
            // 
            // pnlManutItens
            // 
            this.pnlManutItens.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlManutItens.Controls.Add(this.btnExcluirFornecedor);
            this.pnlManutItens.Controls.Add(this.btnAlterarFornecedor);
            this.pnlManutItens.Controls.Add(this.btnIncluirFornecedor);
            this.pnlManutItens.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlManutItens.Location = new System.Drawing.Point(591, 0);
            this.pnlManutItens.Name = "pnlManutItens";
            this.pnlManutItens.Size = new System.Drawing.Size(29, 483);
            this.pnlManutItens.TabIndex = 2;
            // 
            // btnExcluirFornecedor
            // 
            this.btnExcluirFornecedor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExcluirFornecedor.ImageOptions.Image")));
            this.btnExcluirFornecedor.Location = new System.Drawing.Point(2, 56);
            this.btnExcluirFornecedor.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirFornecedor.Name = "btnExcluirFornecedor";
            this.btnExcluirFornecedor.Size = new System.Drawing.Size(24, 25);
            this.btnExcluirFornecedor.TabIndex = 2;
            this.btnExcluirFornecedor.Tag = "-1";
            this.btnExcluirFornecedor.ToolTip = "Excluir Fornecedor";
            this.btnExcluirFornecedor.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirFornecedor.Click += new System.EventHandler(this.btnExcluirFornecedor_Click);
            // 
            // btnAlterarFornecedor
            // 
            this.btnAlterarFornecedor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAlterarFornecedor.ImageOptions.Image")));
            this.btnAlterarFornecedor.Location = new System.Drawing.Point(2, 30);
            this.btnAlterarFornecedor.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarFornecedor.Name = "btnAlterarFornecedor";
            this.btnAlterarFornecedor.Size = new System.Drawing.Size(24, 25);
            this.btnAlterarFornecedor.TabIndex = 1;
            this.btnAlterarFornecedor.Tag = "-1";
            this.btnAlterarFornecedor.ToolTip = "Alterar Fornecedor";
            this.btnAlterarFornecedor.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarFornecedor.Click += new System.EventHandler(this.btnAlterarFornecedor_Click);
            // 
            // btnIncluirFornecedor
            // 
            this.btnIncluirFornecedor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnIncluirFornecedor.ImageOptions.Image")));
            this.btnIncluirFornecedor.Location = new System.Drawing.Point(2, 4);
            this.btnIncluirFornecedor.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirFornecedor.Name = "btnIncluirFornecedor";
            this.btnIncluirFornecedor.Size = new System.Drawing.Size(24, 25);
            this.btnIncluirFornecedor.TabIndex = 0;
            this.btnIncluirFornecedor.Tag = "-1";
            this.btnIncluirFornecedor.ToolTip = "Incluir Fornecedor";
            this.btnIncluirFornecedor.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnIncluirFornecedor.Click += new System.EventHandler(this.btnIncluirFornecedor_Click);
            // 
            // tabBalancaFoods
            // 
            this.tabBalancaFoods.Controls.Add(this.groupControl2);
            this.tabBalancaFoods.Controls.Add(this.grpCargaBalanca);
            this.tabBalancaFoods.Name = "tabBalancaFoods";
            this.tabBalancaFoods.Size = new System.Drawing.Size(620, 483);
            this.tabBalancaFoods.Text = "Balança Foods";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.edtPesoLimite);
            this.groupControl2.Controls.Add(this.lblPesoLimite);
            this.groupControl2.Controls.Add(this.lblItemPeso);
            this.groupControl2.Controls.Add(this.lkpItemPeso);
            this.groupControl2.Location = new System.Drawing.Point(11, 140);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(598, 65);
            this.groupControl2.TabIndex = 33;
            this.groupControl2.Text = "Peso Limite";
            // 
            // edtPesoLimite
            // 
            this.edtPesoLimite.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPesoLimite.Enabled = false;
            this.edtPesoLimite.Location = new System.Drawing.Point(115, 31);
            this.edtPesoLimite.Name = "edtPesoLimite";
            this.edtPesoLimite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtPesoLimite.Properties.DisplayFormat.FormatString = "N03";
            this.edtPesoLimite.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPesoLimite.Properties.EditFormat.FormatString = "N02";
            this.edtPesoLimite.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPesoLimite.Properties.Mask.EditMask = "N03";
            this.edtPesoLimite.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtPesoLimite.Properties.ReadOnly = true;
            this.edtPesoLimite.Size = new System.Drawing.Size(115, 20);
            this.edtPesoLimite.StyleController = this.styleController;
            this.edtPesoLimite.TabIndex = 19;
            // 
            // lblPesoLimite
            // 
            this.lblPesoLimite.Location = new System.Drawing.Point(47, 35);
            this.lblPesoLimite.Name = "lblPesoLimite";
            this.lblPesoLimite.Size = new System.Drawing.Size(60, 13);
            this.lblPesoLimite.TabIndex = 18;
            this.lblPesoLimite.Text = "Peso Limite :";
            // 
            // lblItemPeso
            // 
            this.lblItemPeso.Location = new System.Drawing.Point(236, 35);
            this.lblItemPeso.Name = "lblItemPeso";
            this.lblItemPeso.Size = new System.Drawing.Size(29, 13);
            this.lblItemPeso.TabIndex = 2;
            this.lblItemPeso.Text = "Item :";
            // 
            // lkpItemPeso
            // 
            this.lkpItemPeso.Enabled = false;
            this.lkpItemPeso.Location = new System.Drawing.Point(271, 31);
            this.lkpItemPeso.Name = "lkpItemPeso";
            this.lkpItemPeso.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpItemPeso.Properties.ReadOnly = true;
            this.lkpItemPeso.Size = new System.Drawing.Size(294, 20);
            this.lkpItemPeso.StyleController = this.styleController;
            this.lkpItemPeso.TabIndex = 3;
            this.lkpItemPeso.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpItemPeso_ButtonClick);
            this.lkpItemPeso.Leave += new System.EventHandler(this.lkpItemPeso_Leave);
            // 
            // grpCargaBalanca
            // 
            this.grpCargaBalanca.Controls.Add(this.txtLoteBalanca);
            this.grpCargaBalanca.Controls.Add(this.lblLoteBalanca);
            this.grpCargaBalanca.Controls.Add(this.edtBalancaCodInfoNutri);
            this.grpCargaBalanca.Controls.Add(this.lblBalancaFoodsCodDep);
            this.grpCargaBalanca.Controls.Add(this.lblBalancaCodInfoNutri);
            this.grpCargaBalanca.Controls.Add(this.edtBalancaFoodsCodDep);
            this.grpCargaBalanca.Controls.Add(this.edtBalancaCodInfoExtra);
            this.grpCargaBalanca.Controls.Add(this.chkBalancaFoodsImpDtVal);
            this.grpCargaBalanca.Controls.Add(this.lblBalancaCodInfoExtra);
            this.grpCargaBalanca.Controls.Add(this.chkBalancaFoodsImpDtEmb);
            this.grpCargaBalanca.Controls.Add(this.edtBalancaCodImagem);
            this.grpCargaBalanca.Controls.Add(this.cbbBalancaFoodsTipoVenda);
            this.grpCargaBalanca.Controls.Add(this.lblBalancaCodImagem);
            this.grpCargaBalanca.Controls.Add(this.lblBalancaFoodsTipoVenda);
            this.grpCargaBalanca.Controls.Add(this.lblDiasValidade);
            this.grpCargaBalanca.Controls.Add(this.edtDiasValidade);
            this.grpCargaBalanca.Location = new System.Drawing.Point(11, 14);
            this.grpCargaBalanca.Name = "grpCargaBalanca";
            this.grpCargaBalanca.Size = new System.Drawing.Size(598, 120);
            this.grpCargaBalanca.TabIndex = 32;
            this.grpCargaBalanca.Text = "Carga Balança";

            this.txtLoteBalanca.EditValue = "";
            this.txtLoteBalanca.Location = new System.Drawing.Point(499, 88);
            this.txtLoteBalanca.Name = "txtLoteBalanca";
            this.txtLoteBalanca.Properties.MaxLength = 20;
            this.txtLoteBalanca.Size = new System.Drawing.Size(66, 20);
            this.txtLoteBalanca.TabIndex = 33;
            this.txtLoteBalanca.ToolTip = "Neste campo deve ser informado um conteúdo fixo ou uma mascara. EX: dd/mm ou 22/05";
            // 
            // lblLoteBalanca
            // 
            this.lblLoteBalanca.Location = new System.Drawing.Point(429, 91);
            this.lblLoteBalanca.Name = "lblLoteBalanca";
            this.lblLoteBalanca.Size = new System.Drawing.Size(65, 13);
            this.lblLoteBalanca.TabIndex = 32;
            this.lblLoteBalanca.Text = "Lote Balança:";
            // 
            // edtBalancaCodInfoNutri
            // 
            this.edtBalancaCodInfoNutri.EditValue = "";
            this.edtBalancaCodInfoNutri.Location = new System.Drawing.Point(499, 60);
            this.edtBalancaCodInfoNutri.Name = "edtBalancaCodInfoNutri";
            this.edtBalancaCodInfoNutri.Properties.MaxLength = 6;
            this.edtBalancaCodInfoNutri.Size = new System.Drawing.Size(66, 20);
            this.edtBalancaCodInfoNutri.TabIndex = 31;
            // 
            // lblBalancaFoodsCodDep
            // 
            this.lblBalancaFoodsCodDep.Location = new System.Drawing.Point(197, 65);
            this.lblBalancaFoodsCodDep.Name = "lblBalancaFoodsCodDep";
            this.lblBalancaFoodsCodDep.Size = new System.Drawing.Size(112, 13);
            this.lblBalancaFoodsCodDep.TabIndex = 15;
            this.lblBalancaFoodsCodDep.Text = "Código Departamento :";
            // 
            // lblBalancaCodInfoNutri
            // 
            this.lblBalancaCodInfoNutri.Location = new System.Drawing.Point(399, 64);
            this.lblBalancaCodInfoNutri.Name = "lblBalancaCodInfoNutri";
            this.lblBalancaCodInfoNutri.Size = new System.Drawing.Size(97, 13);
            this.lblBalancaCodInfoNutri.TabIndex = 30;
            this.lblBalancaCodInfoNutri.Text = "Código Info. Nutri. :";
            // 
            // edtBalancaFoodsCodDep
            // 
            this.edtBalancaFoodsCodDep.EditValue = "01";
            this.edtBalancaFoodsCodDep.Location = new System.Drawing.Point(315, 61);
            this.edtBalancaFoodsCodDep.Name = "edtBalancaFoodsCodDep";
            this.edtBalancaFoodsCodDep.Properties.MaxLength = 2;
            this.edtBalancaFoodsCodDep.Size = new System.Drawing.Size(63, 20);
            this.edtBalancaFoodsCodDep.TabIndex = 16;
            // 
            // edtBalancaCodInfoExtra
            // 
            this.edtBalancaCodInfoExtra.EditValue = "";
            this.edtBalancaCodInfoExtra.Location = new System.Drawing.Point(115, 87);
            this.edtBalancaCodInfoExtra.Name = "edtBalancaCodInfoExtra";
            this.edtBalancaCodInfoExtra.Properties.MaxLength = 6;
            this.edtBalancaCodInfoExtra.Size = new System.Drawing.Size(66, 20);
            this.edtBalancaCodInfoExtra.TabIndex = 29;
            // 
            // chkBalancaFoodsImpDtVal
            // 
            this.chkBalancaFoodsImpDtVal.Location = new System.Drawing.Point(399, 36);
            this.chkBalancaFoodsImpDtVal.Name = "chkBalancaFoodsImpDtVal";
            this.chkBalancaFoodsImpDtVal.Properties.Caption = "Imprimir Validade";
            this.chkBalancaFoodsImpDtVal.Size = new System.Drawing.Size(166, 20);
            this.chkBalancaFoodsImpDtVal.StyleController = this.styleController;
            this.chkBalancaFoodsImpDtVal.TabIndex = 17;
            // 
            // lblBalancaCodInfoExtra
            // 
            this.lblBalancaCodInfoExtra.Location = new System.Drawing.Point(15, 91);
            this.lblBalancaCodInfoExtra.Name = "lblBalancaCodInfoExtra";
            this.lblBalancaCodInfoExtra.Size = new System.Drawing.Size(92, 13);
            this.lblBalancaCodInfoExtra.TabIndex = 28;
            this.lblBalancaCodInfoExtra.Text = "Código Info Extra :";
            // 
            // chkBalancaFoodsImpDtEmb
            // 
            this.chkBalancaFoodsImpDtEmb.Location = new System.Drawing.Point(196, 36);
            this.chkBalancaFoodsImpDtEmb.Name = "chkBalancaFoodsImpDtEmb";
            this.chkBalancaFoodsImpDtEmb.Properties.Caption = "Imprimir Data Embalagem";
            this.chkBalancaFoodsImpDtEmb.Size = new System.Drawing.Size(167, 20);
            this.chkBalancaFoodsImpDtEmb.StyleController = this.styleController;
            this.chkBalancaFoodsImpDtEmb.TabIndex = 12;
            // 
            // edtBalancaCodImagem
            // 
            this.edtBalancaCodImagem.EditValue = "";
            this.edtBalancaCodImagem.Location = new System.Drawing.Point(315, 87);
            this.edtBalancaCodImagem.Name = "edtBalancaCodImagem";
            this.edtBalancaCodImagem.Properties.MaxLength = 4;
            this.edtBalancaCodImagem.Size = new System.Drawing.Size(63, 20);
            this.edtBalancaCodImagem.TabIndex = 27;
            // 
            // cbbBalancaFoodsTipoVenda
            // 
            this.cbbBalancaFoodsTipoVenda.EditValue = "Peso";
            this.cbbBalancaFoodsTipoVenda.Location = new System.Drawing.Point(115, 35);
            this.cbbBalancaFoodsTipoVenda.Name = "cbbBalancaFoodsTipoVenda";
            this.cbbBalancaFoodsTipoVenda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.cbbBalancaFoodsTipoVenda.Properties.Items.AddRange(new object[] {
            "Peso",
            "Unidade"});
            this.cbbBalancaFoodsTipoVenda.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbBalancaFoodsTipoVenda.Size = new System.Drawing.Size(66, 20);
            this.cbbBalancaFoodsTipoVenda.StyleController = this.styleController;
            this.cbbBalancaFoodsTipoVenda.TabIndex = 14;
            // 
            // lblBalancaCodImagem
            // 
            this.lblBalancaCodImagem.Location = new System.Drawing.Point(228, 90);
            this.lblBalancaCodImagem.Name = "lblBalancaCodImagem";
            this.lblBalancaCodImagem.Size = new System.Drawing.Size(81, 13);
            this.lblBalancaCodImagem.TabIndex = 26;
            this.lblBalancaCodImagem.Text = "Código Imagem :";
            // 
            // lblBalancaFoodsTipoVenda
            // 
            this.lblBalancaFoodsTipoVenda.Location = new System.Drawing.Point(47, 38);
            this.lblBalancaFoodsTipoVenda.Name = "lblBalancaFoodsTipoVenda";
            this.lblBalancaFoodsTipoVenda.Size = new System.Drawing.Size(60, 13);
            this.lblBalancaFoodsTipoVenda.TabIndex = 13;
            this.lblBalancaFoodsTipoVenda.Text = "Tipo Venda :";
            // 
            // lblDiasValidade
            // 
            this.lblDiasValidade.Location = new System.Drawing.Point(40, 63);
            this.lblDiasValidade.Name = "lblDiasValidade";
            this.lblDiasValidade.Size = new System.Drawing.Size(67, 13);
            this.lblDiasValidade.TabIndex = 18;
            this.lblDiasValidade.Text = "Dias Validade:";
            // 
            // edtDiasValidade
            // 
            this.edtDiasValidade.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtDiasValidade.Location = new System.Drawing.Point(115, 61);
            this.edtDiasValidade.Name = "edtDiasValidade";
            this.edtDiasValidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtDiasValidade.Properties.DisplayFormat.FormatString = "N02";
            this.edtDiasValidade.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtDiasValidade.Properties.EditFormat.FormatString = "N02";
            this.edtDiasValidade.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtDiasValidade.Properties.Mask.EditMask = "N02";
            this.edtDiasValidade.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtDiasValidade.Size = new System.Drawing.Size(66, 20);
            this.edtDiasValidade.StyleController = this.styleController;
            this.edtDiasValidade.TabIndex = 19;
            // 
            // btnUsuarios
            // 
            this.btnUsuarios.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUsuarios.Appearance.Options.UseFont = true;
            this.btnUsuarios.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnUsuarios.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUsuarios.ImageOptions.Image")));
            this.btnUsuarios.Location = new System.Drawing.Point(5, 5);
            this.btnUsuarios.Margin = new System.Windows.Forms.Padding(0);
            this.btnUsuarios.Name = "btnUsuarios";
            this.btnUsuarios.Size = new System.Drawing.Size(80, 26);
            this.btnUsuarios.TabIndex = 33;
            this.btnUsuarios.TabStop = false;
            this.btnUsuarios.Tag = "-1";
            this.btnUsuarios.Text = "&Usuário";
            this.btnUsuarios.ToolTip = "Visualizar informações de usuario de inclusão e alteração";
            this.btnUsuarios.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnUsuarios.Click += new System.EventHandler(this.btnUsuarios_Click);
            // 
            // btnMarkup
            // 
            this.btnMarkup.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnMarkup.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.calculator;
            this.btnMarkup.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnMarkup.Location = new System.Drawing.Point(85, 5);
            this.btnMarkup.Margin = new System.Windows.Forms.Padding(0);
            this.btnMarkup.Name = "btnMarkup";
            this.btnMarkup.Size = new System.Drawing.Size(64, 26);
            this.btnMarkup.TabIndex = 54;
            this.btnMarkup.Tag = "-1";
            this.btnMarkup.Text = "Markup";
            this.btnMarkup.ToolTip = "Markup item";
            this.btnMarkup.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnMarkup.Click += new System.EventHandler(this.btnMarkup_Click);
            // 
            // FormManItens
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(622, 574);
            this.Controls.Add(this.xtraTabControl1);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormManItens";
            this.nameForm = "FormMan";
            this.Text = "Item";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormManItens_FormClosed);
            this.Load += new System.EventHandler(this.FormManItens_Load);
            this.Shown += new System.EventHandler(this.FormManItens_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormManItens_KeyDown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEnquadramentoItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItetabfor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabCadastro.ResumeLayout(false);
            this.tabCadastro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkImprimirFoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUnidadeTributacaoExportacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCodigoCest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFatorUnidadeExportacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComposicaoBarra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTributacaoNCM)).EndInit();
            this.grpTributacaoNCM.ResumeLayout(false);
            this.grpTributacaoNCM.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtTribCfop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTribCfopDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTribFormula.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPercComissao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAssociadoFator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAliquotaIPI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpClasFiscal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpOrigemProduto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPdvExportar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMargem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPesoLiquido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPesoBruto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVendaFrete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVendaValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCustoValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPrecoValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVendaData.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVendaData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCustoData.Properties.CalendarTimeProperties)).EndInit();
        }
    }
}
