/*
 * Sets up part of the order entry form's layout. It configures the recent-orders grid, a
 * recent-products grid whose context menu adds a product to the current order, the header panels
 * and the item entry row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Zalneren.Util;
using DevExpress.XtraPrinting;

namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsLancamentoDeliveryBalcao : FormBase
    {
        /// <summary>
        /// The image and appearance locals declared first are passed into the EditorButton
        /// constructors further down, so each must be set before its Buttons.AddRange call.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFoodsLancamentoDeliveryBalcao));
            EditorButtonImageOptions editorButtonImageOptions9 = new EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject2 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject3 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject4 = new SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions10 = new EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObject5 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject6 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject7 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject8 = new SerializableAppearanceObject();
            EditorButtonImageOptions toggleSwitchPropertiesOn_Image = new EditorButtonImageOptions();
            SerializableAppearanceObject toggleSwitchPropertiesOn = new SerializableAppearanceObject();
            SerializableAppearanceObject toggleSwitchPropertiesOff = new SerializableAppearanceObject();
            SerializableAppearanceObject spinnerProperties = new SerializableAppearanceObject();
            SerializableAppearanceObject styleControl = new SerializableAppearanceObject();
            EditorButtonImageOptions toggleSwitchPropertiesOn_Image1 = new EditorButtonImageOptions();
            SerializableAppearanceObject toggleSwitchPropertiesOn1 = new SerializableAppearanceObject();
            SerializableAppearanceObject toggleSwitchPropertiesOff1 = new SerializableAppearanceObject();
            SerializableAppearanceObject spinnerProperties1 = new SerializableAppearanceObject();
            SerializableAppearanceObject styleControl1 = new SerializableAppearanceObject();
            this.grdvwUltimosPedidos.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwUltimosPedidos.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.grdvwUltimosPedidos.Appearance.HorzLine.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.grdvwUltimosPedidos.Appearance.HorzLine.Options.UseBackColor = true;
            this.grdvwUltimosPedidos.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.grdvwUltimosPedidos.Appearance.Row.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.grdvwUltimosPedidos.Appearance.Row.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.grdvwUltimosPedidos.Appearance.Row.Options.UseBackColor = true;
            this.grdvwUltimosPedidos.Appearance.Row.Options.UseBorderColor = true;
            this.grdvwUltimosPedidos.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.grdvwUltimosPedidos.Appearance.VertLine.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.grdvwUltimosPedidos.Appearance.VertLine.Options.UseBackColor = true;
            this.grdvwUltimosPedidos.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.grdvwUltimosPedidos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnUltPedidosDetalhe,
            this.gridColumnUltPedidosData,
            this.gridColumnUltPedidosTotal});
            this.grdvwUltimosPedidos.GridControl = this.grdUltimosPedidos;
            this.grdvwUltimosPedidos.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwUltimosPedidos.Name = "grdvwUltimosPedidos";
            this.grdvwUltimosPedidos.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwUltimosPedidos.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwUltimosPedidos.OptionsCustomization.AllowColumnMoving = false;
            this.grdvwUltimosPedidos.OptionsMenu.EnableColumnMenu = false;
            this.grdvwUltimosPedidos.OptionsMenu.EnableFooterMenu = false;
            this.grdvwUltimosPedidos.OptionsMenu.EnableGroupPanelMenu = false;
            this.grdvwUltimosPedidos.OptionsPrint.ExpandAllDetails = true;
            this.grdvwUltimosPedidos.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwUltimosPedidos.OptionsView.ShowGroupPanel = false;
            this.grdvwUltimosPedidos.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.grdvwUltimosPedidos.OptionsView.ShowIndicator = false;
            this.grdvwUltimosPedidos.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.grdvwUltimosPedidos.PaintStyleName = "Flat";
            // 
            // gridColumnUltPedidosDetalhe
            // 
            this.gridColumnUltPedidosDetalhe.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.gridColumnUltPedidosDetalhe.AppearanceHeader.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.gridColumnUltPedidosDetalhe.AppearanceHeader.Options.UseBackColor = true;
            this.gridColumnUltPedidosDetalhe.ColumnEdit = this.repositoryItemButtonDetalhePedido;
            this.gridColumnUltPedidosDetalhe.Name = "gridColumnUltPedidosDetalhe";
            this.gridColumnUltPedidosDetalhe.Visible = true;
            this.gridColumnUltPedidosDetalhe.VisibleIndex = 0;
            this.gridColumnUltPedidosDetalhe.Width = 33;
            // 
            // repositoryItemButtonDetalhePedido
            // 
            this.repositoryItemButtonDetalhePedido.AutoHeight = false;
            editorButtonImageOptions9.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions9.Image")));
            serializableAppearanceObject1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            serializableAppearanceObject1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            serializableAppearanceObject1.Options.UseBackColor = true;
            serializableAppearanceObject2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            serializableAppearanceObject2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            serializableAppearanceObject2.Options.UseBackColor = true;
            serializableAppearanceObject3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            serializableAppearanceObject3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            serializableAppearanceObject3.Options.UseBackColor = true;
            serializableAppearanceObject4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            serializableAppearanceObject4.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            serializableAppearanceObject4.Options.UseBackColor = true;
            this.repositoryItemButtonDetalhePedido.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonDetalhePedido.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.repositoryItemButtonDetalhePedido.Name = "repositoryItemButtonDetalhePedido";
            this.repositoryItemButtonDetalhePedido.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonDetalhePedido.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonDetalhePedido_ButtonClick);
            // 
            // gridColumnUltPedidosData
            // 
            this.gridColumnUltPedidosData.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumnUltPedidosData.AppearanceHeader.Options.UseFont = true;
            this.gridColumnUltPedidosData.Caption = "Data:";
            this.gridColumnUltPedidosData.FieldName = "Data";
            this.gridColumnUltPedidosData.Name = "gridColumnUltPedidosData";
            this.gridColumnUltPedidosData.OptionsColumn.AllowEdit = false;
            this.gridColumnUltPedidosData.Visible = true;
            this.gridColumnUltPedidosData.VisibleIndex = 1;
            this.gridColumnUltPedidosData.Width = 77;
            // 
            // gridColumnUltPedidosTotal
            // 
            this.gridColumnUltPedidosTotal.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumnUltPedidosTotal.AppearanceHeader.Options.UseFont = true;
            this.gridColumnUltPedidosTotal.Caption = "Total:";
            this.gridColumnUltPedidosTotal.DisplayFormat.FormatString = "N02";
            this.gridColumnUltPedidosTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnUltPedidosTotal.FieldName = hintItemTotal;
            this.gridColumnUltPedidosTotal.GroupFormat.FormatString = "N02";
            this.gridColumnUltPedidosTotal.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnUltPedidosTotal.Name = "gridColumnUltPedidosTotal";
            this.gridColumnUltPedidosTotal.OptionsColumn.AllowEdit = false;
            this.gridColumnUltPedidosTotal.Visible = true;
            this.gridColumnUltPedidosTotal.VisibleIndex = 2;
            this.gridColumnUltPedidosTotal.Width = 89;
            // 
            // pnlUltimosProdutos
            // 
            this.pnlUltimosProdutos.Appearance.BackColor = System.Drawing.Color.DarkKhaki;
            this.pnlUltimosProdutos.Appearance.Options.UseBackColor = true;
            this.pnlUltimosProdutos.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlUltimosProdutos.Controls.Add(this.lblUltProdutos);
            this.pnlUltimosProdutos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlUltimosProdutos.Location = new System.Drawing.Point(0, 231);
            this.pnlUltimosProdutos.Name = "pnlUltimosProdutos";
            this.pnlUltimosProdutos.Size = new System.Drawing.Size(200, 25);
            this.pnlUltimosProdutos.TabIndex = 1;
            // 
            // lblUltProdutos
            // 
            this.lblUltProdutos.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblUltProdutos.Appearance.Options.UseForeColor = true;
            this.lblUltProdutos.Location = new System.Drawing.Point(7, 6);
            this.lblUltProdutos.Name = "lblUltProdutos";
            this.lblUltProdutos.Size = new System.Drawing.Size(138, 13);
            this.lblUltProdutos.TabIndex = 17;
            this.lblUltProdutos.Text = "Últimos produtos consumidos";
            // 
            // pnlGridUltimosProdutos
            // 
            this.pnlGridUltimosProdutos.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlGridUltimosProdutos.Controls.Add(this.grdUltimosProdutos);
            this.pnlGridUltimosProdutos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlGridUltimosProdutos.Location = new System.Drawing.Point(0, 256);
            this.pnlGridUltimosProdutos.Name = "pnlGridUltimosProdutos";
            this.pnlGridUltimosProdutos.Size = new System.Drawing.Size(200, 166);
            this.pnlGridUltimosProdutos.TabIndex = 18;
            // 
            // grdUltimosProdutos
            // 
            this.grdUltimosProdutos.ContextMenuStrip = this.cmsGridUltimosProdutos;
            this.grdUltimosProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdUltimosProdutos.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdUltimosProdutos.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdUltimosProdutos.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdUltimosProdutos.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdUltimosProdutos.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdUltimosProdutos.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdUltimosProdutos.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdUltimosProdutos.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdUltimosProdutos.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdUltimosProdutos.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdUltimosProdutos.Location = new System.Drawing.Point(0, 0);
            this.grdUltimosProdutos.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdUltimosProdutos.MainView = this.grdvwUltimosProdutos;
            this.grdUltimosProdutos.Name = "grdUltimosProdutos";
            this.grdUltimosProdutos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonDetalheProduto,
            this.repositoryItemUltDescricaoExcecoes});
            this.grdUltimosProdutos.Size = new System.Drawing.Size(200, 166);
            this.grdUltimosProdutos.TabIndex = 17;
            this.grdUltimosProdutos.TabStop = false;
            this.grdUltimosProdutos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwUltimosProdutos});
            // 
            // cmsGridUltimosProdutos
            // 
            this.cmsGridUltimosProdutos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniGridUltimosProdutosIncluir});
            this.cmsGridUltimosProdutos.Name = "cmsGridItens1";
            this.cmsGridUltimosProdutos.Size = new System.Drawing.Size(282, 26);
            // 
            // mniGridUltimosProdutosIncluir
            // 
            this.mniGridUltimosProdutosIncluir.Image = global::Zalneren.Forms.Properties.Resources.food_add;
            this.mniGridUltimosProdutosIncluir.Name = "mniGridUltimosProdutosIncluir";
            this.mniGridUltimosProdutosIncluir.Size = new System.Drawing.Size(281, 22);
            this.mniGridUltimosProdutosIncluir.Text = "Adicionar este produto no pedido atual";
            this.mniGridUltimosProdutosIncluir.Click += new System.EventHandler(this.mniGridUltimosProdutosIncluir_Click);
            // 
            // grdvwUltimosProdutos
            // 
            this.grdvwUltimosProdutos.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.grdvwUltimosProdutos.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.grdvwUltimosProdutos.Appearance.Empty.Options.UseBackColor = true;
            this.grdvwUltimosProdutos.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.grdvwUltimosProdutos.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.grdvwUltimosProdutos.Appearance.GroupPanel.Options.UseBackColor = true;
            this.grdvwUltimosProdutos.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.grdvwUltimosProdutos.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.grdvwUltimosProdutos.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.grdvwUltimosProdutos.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.grdvwUltimosProdutos.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.grdvwUltimosProdutos.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.grdvwUltimosProdutos.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.grdvwUltimosProdutos.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwUltimosProdutos.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwUltimosProdutos.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwUltimosProdutos.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwUltimosProdutos.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwUltimosProdutos.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwUltimosProdutos.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwUltimosProdutos.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.grdvwUltimosProdutos.Appearance.HorzLine.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.grdvwUltimosProdutos.Appearance.HorzLine.Options.UseBackColor = true;
            this.grdvwUltimosProdutos.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.grdvwUltimosProdutos.Appearance.Row.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.grdvwUltimosProdutos.Appearance.Row.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.grdvwUltimosProdutos.Appearance.Row.Options.UseBackColor = true;
            this.grdvwUltimosProdutos.Appearance.Row.Options.UseBorderColor = true;
            this.grdvwUltimosProdutos.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.grdvwUltimosProdutos.Appearance.VertLine.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.grdvwUltimosProdutos.Appearance.VertLine.Options.UseBackColor = true;
            this.grdvwUltimosProdutos.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.grdvwUltimosProdutos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnUltProdutosDetalhe,
            this.gridColumnUlt_ItemDescricaoExcecao});
            this.grdvwUltimosProdutos.GridControl = this.grdUltimosProdutos;
            this.grdvwUltimosProdutos.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwUltimosProdutos.Name = "grdvwUltimosProdutos";
            this.grdvwUltimosProdutos.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwUltimosProdutos.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwUltimosProdutos.OptionsCustomization.AllowColumnMoving = false;
            this.grdvwUltimosProdutos.OptionsMenu.EnableColumnMenu = false;
            this.grdvwUltimosProdutos.OptionsMenu.EnableFooterMenu = false;
            this.grdvwUltimosProdutos.OptionsMenu.EnableGroupPanelMenu = false;
            this.grdvwUltimosProdutos.OptionsPrint.ExpandAllDetails = true;
            this.grdvwUltimosProdutos.OptionsView.RowAutoHeight = true;
            this.grdvwUltimosProdutos.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwUltimosProdutos.OptionsView.ShowGroupPanel = false;
            this.grdvwUltimosProdutos.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.grdvwUltimosProdutos.OptionsView.ShowIndicator = false;
            this.grdvwUltimosProdutos.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.grdvwUltimosProdutos.PaintStyleName = "Flat";
            // 
            // gridColumnUltProdutosDetalhe
            // 
            this.gridColumnUltProdutosDetalhe.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.gridColumnUltProdutosDetalhe.AppearanceHeader.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.gridColumnUltProdutosDetalhe.AppearanceHeader.Options.UseBackColor = true;
            this.gridColumnUltProdutosDetalhe.ColumnEdit = this.repositoryItemButtonDetalheProduto;
            this.gridColumnUltProdutosDetalhe.Name = "gridColumnUltProdutosDetalhe";
            this.gridColumnUltProdutosDetalhe.Visible = true;
            this.gridColumnUltProdutosDetalhe.VisibleIndex = 0;
            this.gridColumnUltProdutosDetalhe.Width = 29;
            // 
            // repositoryItemButtonDetalheProduto
            // 
            this.repositoryItemButtonDetalheProduto.AutoHeight = false;
            editorButtonImageOptions10.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions10.Image")));
            serializableAppearanceObject5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            serializableAppearanceObject5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            serializableAppearanceObject5.Options.UseBackColor = true;
            serializableAppearanceObject6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            serializableAppearanceObject6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            serializableAppearanceObject6.Options.UseBackColor = true;
            serializableAppearanceObject7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            serializableAppearanceObject7.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            serializableAppearanceObject7.Options.UseBackColor = true;
            serializableAppearanceObject8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            serializableAppearanceObject8.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            serializableAppearanceObject8.Options.UseBackColor = true;
            this.repositoryItemButtonDetalheProduto.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonDetalheProduto.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.repositoryItemButtonDetalheProduto.Name = "repositoryItemButtonDetalheProduto";
            this.repositoryItemButtonDetalheProduto.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonDetalheProduto.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonDetalheProduto_ButtonClick);
            // 
            // gridColumnUlt_ItemDescricaoExcecao
            // 
            this.gridColumnUlt_ItemDescricaoExcecao.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumnUlt_ItemDescricaoExcecao.AppearanceHeader.Options.UseFont = true;
            this.gridColumnUlt_ItemDescricaoExcecao.Caption = "Produto";
            this.gridColumnUlt_ItemDescricaoExcecao.ColumnEdit = this.repositoryItemUltDescricaoExcecoes;
            this.gridColumnUlt_ItemDescricaoExcecao.FieldName = "_FoodsItemDescricaoExcecao";
            this.gridColumnUlt_ItemDescricaoExcecao.Name = "gridColumnUlt_ItemDescricaoExcecao";
            this.gridColumnUlt_ItemDescricaoExcecao.OptionsColumn.AllowEdit = false;
            this.gridColumnUlt_ItemDescricaoExcecao.Visible = true;
            this.gridColumnUlt_ItemDescricaoExcecao.VisibleIndex = 1;
            this.gridColumnUlt_ItemDescricaoExcecao.Width = 168;
            // 
            // repositoryItemUltDescricaoExcecoes
            // 
            this.repositoryItemUltDescricaoExcecoes.Name = "repositoryItemUltDescricaoExcecoes";
            // 
            // pnlTotaisUltPedidos
            // 
            this.pnlTotaisUltPedidos.Appearance.BackColor = System.Drawing.Color.DarkKhaki;
            this.pnlTotaisUltPedidos.Appearance.Options.UseBackColor = true;
            this.pnlTotaisUltPedidos.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlTotaisUltPedidos.Controls.Add(this.pnlQtdPedidos);
            this.pnlTotaisUltPedidos.Controls.Add(this.lblUltimosPedidos);
            this.pnlTotaisUltPedidos.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTotaisUltPedidos.Location = new System.Drawing.Point(0, 0);
            this.pnlTotaisUltPedidos.Name = "pnlTotaisUltPedidos";
            this.pnlTotaisUltPedidos.Size = new System.Drawing.Size(200, 23);
            this.pnlTotaisUltPedidos.TabIndex = 0;
            // 
            // pnlQtdPedidos
            // 
            this.pnlQtdPedidos.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(123)))), ((int)(((byte)(88)))));
            this.pnlQtdPedidos.Appearance.Options.UseBackColor = true;
            this.pnlQtdPedidos.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlQtdPedidos.Controls.Add(this.lblUltPedidosQtde);
            this.pnlQtdPedidos.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlQtdPedidos.Location = new System.Drawing.Point(130, 0);
            this.pnlQtdPedidos.Name = "pnlQtdPedidos";
            this.pnlQtdPedidos.Size = new System.Drawing.Size(70, 23);
            this.pnlQtdPedidos.TabIndex = 19;
            // 
            // lblUltPedidosQtde
            // 
            this.lblUltPedidosQtde.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblUltPedidosQtde.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblUltPedidosQtde.Appearance.Options.UseFont = true;
            this.lblUltPedidosQtde.Appearance.Options.UseForeColor = true;
            this.lblUltPedidosQtde.Appearance.Options.UseTextOptions = true;
            this.lblUltPedidosQtde.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblUltPedidosQtde.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblUltPedidosQtde.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblUltPedidosQtde.Location = new System.Drawing.Point(5, 3);
            this.lblUltPedidosQtde.Name = "lblUltPedidosQtde";
            this.lblUltPedidosQtde.Size = new System.Drawing.Size(60, 15);
            this.lblUltPedidosQtde.TabIndex = 18;
            this.lblUltPedidosQtde.Text = "0";
            // 
            // lblUltimosPedidos
            // 
            this.lblUltimosPedidos.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblUltimosPedidos.Appearance.Options.UseForeColor = true;
            this.lblUltimosPedidos.Location = new System.Drawing.Point(7, 5);
            this.lblUltimosPedidos.Name = "lblUltimosPedidos";
            this.lblUltimosPedidos.Size = new System.Drawing.Size(74, 13);
            this.lblUltimosPedidos.TabIndex = 18;
            this.lblUltimosPedidos.Text = "Últimos pedidos";
            // 
            // pnlItemTop
            // 
            this.pnlItemTop.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(213)))), ((int)(((byte)(213)))));
            this.pnlItemTop.Appearance.Options.UseBackColor = true;
            this.pnlItemTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlItemTop.Controls.Add(this.btnFidelidade);
            this.pnlItemTop.Controls.Add(this.lblItemTotal);
            this.pnlItemTop.Controls.Add(this.lblItemValor);
            this.pnlItemTop.Controls.Add(this.lblItemQuantidade);
            this.pnlItemTop.Controls.Add(this.btnItemAdicionar);
            this.pnlItemTop.Controls.Add(this.sbAdicionarBalanca);
            this.pnlItemTop.Controls.Add(this.edtItemTotal);
            this.pnlItemTop.Controls.Add(this.edtItemValor);
            this.pnlItemTop.Controls.Add(this.edtItemQuantidade);
            this.pnlItemTop.Controls.Add(this.lkpItem);
            this.pnlItemTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlItemTop.Location = new System.Drawing.Point(2, 2);
            this.pnlItemTop.Name = "pnlItemTop";
            this.pnlItemTop.Size = new System.Drawing.Size(1000, 46);
            this.pnlItemTop.TabIndex = 0;
            // 
            // btnFidelidade
            // 
            this.btnFidelidade.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnFidelidade.Appearance.BackColor2 = System.Drawing.Color.DodgerBlue;
            this.btnFidelidade.Appearance.BorderColor = System.Drawing.Color.MidnightBlue;
            this.btnFidelidade.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnFidelidade.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnFidelidade.Appearance.Options.UseBackColor = true;
            this.btnFidelidade.Appearance.Options.UseBorderColor = true;
            this.btnFidelidade.Appearance.Options.UseFont = true;
            this.btnFidelidade.Appearance.Options.UseForeColor = true;
            this.btnFidelidade.Appearance.Options.UseTextOptions = true;
            this.btnFidelidade.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnFidelidade.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnFidelidade.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.favoritos;
            this.btnFidelidade.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnFidelidade.Location = new System.Drawing.Point(822, 8);
            this.btnFidelidade.Margin = new System.Windows.Forms.Padding(0);
            this.btnFidelidade.Name = "btnFidelidade";
            this.btnFidelidade.Size = new System.Drawing.Size(168, 28);
            this.btnFidelidade.TabIndex = 9;
            this.btnFidelidade.Tag = "-1";
            this.btnFidelidade.Text = "Fidelidade";
            this.btnFidelidade.ToolTip = "Campo apresentado quando o cliente está apto para resgate de itens de fidelidade" +
    "";
            this.btnFidelidade.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnFidelidade.Click += new System.EventHandler(this.btnFidelidade_Click);
            // 
            // lblItemTotal
            // 
            this.lblItemTotal.Appearance.BackColor = System.Drawing.Color.White;
            this.lblItemTotal.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblItemTotal.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblItemTotal.Appearance.Options.UseBackColor = true;
            this.lblItemTotal.Appearance.Options.UseFont = true;
            this.lblItemTotal.Appearance.Options.UseForeColor = true;
            this.lblItemTotal.Appearance.Options.UseTextOptions = true;
            this.lblItemTotal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblItemTotal.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblItemTotal.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblItemTotal.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblItemTotal.Location = new System.Drawing.Point(599, 12);
            this.lblItemTotal.Name = "lblItemTotal";
            this.lblItemTotal.Size = new System.Drawing.Size(89, 19);
            this.lblItemTotal.TabIndex = 6;
            this.lblItemTotal.Text = hintItemTotal;
            // 
            // lblItemValor
            // 
            this.lblItemValor.Appearance.BackColor = System.Drawing.Color.White;
            this.lblItemValor.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblItemValor.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblItemValor.Appearance.Options.UseBackColor = true;
            this.lblItemValor.Appearance.Options.UseFont = true;
            this.lblItemValor.Appearance.Options.UseForeColor = true;
            this.lblItemValor.Appearance.Options.UseTextOptions = true;
            this.lblItemValor.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblItemValor.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblItemValor.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblItemValor.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblItemValor.Location = new System.Drawing.Point(500, 11);
            this.lblItemValor.Name = "lblItemValor";
            this.lblItemValor.Size = new System.Drawing.Size(89, 19);
            this.lblItemValor.TabIndex = 4;
            this.lblItemValor.Text = hintItemValor;
            // 
            // lblItemQuantidade
            // 
            this.lblItemQuantidade.Appearance.BackColor = System.Drawing.Color.White;
            this.lblItemQuantidade.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblItemQuantidade.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblItemQuantidade.Appearance.Options.UseBackColor = true;
            this.lblItemQuantidade.Appearance.Options.UseFont = true;
            this.lblItemQuantidade.Appearance.Options.UseForeColor = true;
            this.lblItemQuantidade.Appearance.Options.UseTextOptions = true;
            this.lblItemQuantidade.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblItemQuantidade.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblItemQuantidade.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblItemQuantidade.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblItemQuantidade.Location = new System.Drawing.Point(407, 13);
            this.lblItemQuantidade.Name = "lblItemQuantidade";
            this.lblItemQuantidade.Size = new System.Drawing.Size(84, 19);
            this.lblItemQuantidade.TabIndex = 1;
            this.lblItemQuantidade.Text = hintItemQuantidade;
            // 
            // btnItemAdicionar
            // 
            this.btnItemAdicionar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(206)))), ((int)(((byte)(157)))));
            this.btnItemAdicionar.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(206)))), ((int)(((byte)(157)))));
            this.btnItemAdicionar.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(106)))), ((int)(((byte)(79)))));
            this.btnItemAdicionar.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnItemAdicionar.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnItemAdicionar.Appearance.Options.UseBackColor = true;
            this.btnItemAdicionar.Appearance.Options.UseBorderColor = true;
            this.btnItemAdicionar.Appearance.Options.UseFont = true;
            this.btnItemAdicionar.Appearance.Options.UseForeColor = true;
            this.btnItemAdicionar.Appearance.Options.UseTextOptions = true;
            this.btnItemAdicionar.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnItemAdicionar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnItemAdicionar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.food_add;
            this.btnItemAdicionar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnItemAdicionar.Location = new System.Drawing.Point(695, 8);
            this.btnItemAdicionar.Margin = new System.Windows.Forms.Padding(0);
            this.btnItemAdicionar.Name = "btnItemAdicionar";
            this.btnItemAdicionar.Size = new System.Drawing.Size(108, 28);
            this.btnItemAdicionar.TabIndex = 7;
            this.btnItemAdicionar.Tag = "-1";
            this.btnItemAdicionar.Text = "Adicionar";
            this.btnItemAdicionar.ToolTip = "Adicionar o produto ao pedido";
            this.btnItemAdicionar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnItemAdicionar.Click += new System.EventHandler(this.btnItemAdicionar_Click);
            this.btnItemAdicionar.Enter += new System.EventHandler(this.btnItemAdicionar_Enter);
            // 
            // sbAdicionarBalanca
            // 
            this.sbAdicionarBalanca.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(206)))), ((int)(((byte)(157)))));
            this.sbAdicionarBalanca.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(206)))), ((int)(((byte)(157)))));
            this.sbAdicionarBalanca.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(106)))), ((int)(((byte)(79)))));
            this.sbAdicionarBalanca.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbAdicionarBalanca.Appearance.ForeColor = System.Drawing.Color.White;
            this.sbAdicionarBalanca.Appearance.Options.UseBackColor = true;
            this.sbAdicionarBalanca.Appearance.Options.UseBorderColor = true;
            this.sbAdicionarBalanca.Appearance.Options.UseFont = true;
            this.sbAdicionarBalanca.Appearance.Options.UseForeColor = true;
            this.sbAdicionarBalanca.Appearance.Options.UseTextOptions = true;
            this.sbAdicionarBalanca.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.sbAdicionarBalanca.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.sbAdicionarBalanca.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.food_add;
            this.sbAdicionarBalanca.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.sbAdicionarBalanca.Location = new System.Drawing.Point(695, 11);
            this.sbAdicionarBalanca.Margin = new System.Windows.Forms.Padding(0);
            this.sbAdicionarBalanca.Name = "sbAdicionarBalanca";
            this.sbAdicionarBalanca.Size = new System.Drawing.Size(64, 19);
            this.sbAdicionarBalanca.TabIndex = 8;
            this.sbAdicionarBalanca.Tag = "-1";
            this.sbAdicionarBalanca.Text = "Adicionar";
            this.sbAdicionarBalanca.ToolTip = "Adicionar o produto ao pedido";
            this.sbAdicionarBalanca.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.sbAdicionarBalanca.Click += new System.EventHandler(this.sbAdicionarBalanca_Click);
            this.sbAdicionarBalanca.Enter += new System.EventHandler(this.sbAdicionarBalanca_Enter);
            // 
            // edtItemTotal
            // 
            this.edtItemTotal.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtItemTotal.Location = new System.Drawing.Point(596, 9);
            this.edtItemTotal.Name = "edtItemTotal";
            this.edtItemTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.edtItemTotal.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.edtItemTotal.Properties.Appearance.Options.UseFont = true;
            this.edtItemTotal.Properties.Appearance.Options.UseForeColor = true;
            this.edtItemTotal.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtItemTotal.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.edtItemTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, toggleSwitchPropertiesOn_Image1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), toggleSwitchPropertiesOn1, toggleSwitchPropertiesOff1, spinnerProperties1, styleControl1, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtItemTotal.Properties.DisplayFormat.FormatString = "N02";
            this.edtItemTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemTotal.Properties.EditFormat.FormatString = "N02";
            this.edtItemTotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemTotal.Properties.Mask.EditMask = "N02";
            this.edtItemTotal.Properties.ReadOnly = true;
            this.edtItemTotal.Size = new System.Drawing.Size(93, 26);
            this.edtItemTotal.StyleController = this.styleController;
            this.edtItemTotal.TabIndex = 5;
            this.edtItemTotal.TabStop = false;
            this.edtItemTotal.Enter += new System.EventHandler(this.edtItemTotal_Enter);
            this.edtItemTotal.Validated += new System.EventHandler(this.edtItemTotal_Validated);
            // 
            // edtItemValor
            // 
            this.edtItemValor.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtItemValor.Location = new System.Drawing.Point(498, 9);
            this.edtItemValor.Name = "edtItemValor";
            this.edtItemValor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtItemValor.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.edtItemValor.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.edtItemValor.Properties.Appearance.Options.UseBackColor = true;
            this.edtItemValor.Properties.Appearance.Options.UseFont = true;
            this.edtItemValor.Properties.Appearance.Options.UseForeColor = true;
            this.edtItemValor.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtItemValor.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.edtItemValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, toggleSwitchPropertiesOn_Image, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), toggleSwitchPropertiesOn, toggleSwitchPropertiesOff, spinnerProperties, styleControl, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtItemValor.Properties.DisplayFormat.FormatString = "N04";
            this.edtItemValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemValor.Properties.EditFormat.FormatString = "N04";
            this.edtItemValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemValor.Properties.Mask.EditMask = "N04";
            this.edtItemValor.Size = new System.Drawing.Size(93, 26);
            this.edtItemValor.StyleController = this.styleController;
            this.edtItemValor.TabIndex = 3;
            this.edtItemValor.Enter += new System.EventHandler(this.edtItemValor_Enter);
            this.edtItemValor.Validated += new System.EventHandler(this.edtItemValor_Validated);
            // 
            // edtItemQuantidade
            // 
            this.edtItemQuantidade.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtItemQuantidade.Location = new System.Drawing.Point(405, 9);
            this.edtItemQuantidade.Name = "edtItemQuantidade";
            this.edtItemQuantidade.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.edtItemQuantidade.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.edtItemQuantidade.Properties.Appearance.Options.UseFont = true;
            this.edtItemQuantidade.Properties.Appearance.Options.UseForeColor = true;
            this.edtItemQuantidade.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtItemQuantidade.Properties.AppearanceReadOnly.Options.UseFont = true;
        }
    }
}
