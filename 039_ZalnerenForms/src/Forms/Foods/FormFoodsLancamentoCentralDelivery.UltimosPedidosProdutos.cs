/*
 * Sets the layout, colors, columns and click handlers for the recent-orders grid, the
 * recent-products grid with its menu, and the item entry row.
 */
using Zalneren.BLL;
using Zalneren.Entity;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsLancamentoCentralDelivery : FormBase
    {
        /// <summary>
        /// Only sets properties and attaches events, so every control it touches must already be
        /// constructed before this runs.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFoodsLancamentoCentralDelivery));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions11 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions12 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions13 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions14 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();

            // 
            // grdvwUltimosPedidos
            // 
            this.grdvwUltimosPedidos.Appearance.HeaderPanel.BackColor2 = Color.FromArgb(254, 255, 226);
            this.grdvwUltimosPedidos.Appearance.HeaderPanel.BorderColor = Color.FromArgb(254, 255, 226);
            this.grdvwUltimosPedidos.Appearance.HeaderPanel.ForeColor = Color.Black;
            this.grdvwUltimosPedidos.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.grdvwUltimosPedidos.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.grdvwUltimosPedidos.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.grdvwUltimosPedidos.Appearance.HideSelectionRow.BackColor = Color.MidnightBlue;
            this.grdvwUltimosPedidos.Appearance.HideSelectionRow.BackColor2 = Color.MidnightBlue;
            this.grdvwUltimosPedidos.Appearance.HideSelectionRow.BorderColor = Color.MidnightBlue;
            this.grdvwUltimosPedidos.Appearance.HideSelectionRow.ForeColor = Color.White;
            this.grdvwUltimosPedidos.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwUltimosPedidos.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwUltimosPedidos.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwUltimosPedidos.Appearance.HorzLine.BackColor = Color.FromArgb(254, 255, 226);
            this.grdvwUltimosPedidos.Appearance.HorzLine.BackColor2 = Color.FromArgb(254, 255, 226);
            this.grdvwUltimosPedidos.Appearance.HorzLine.Options.UseBackColor = true;
            this.grdvwUltimosPedidos.Appearance.Row.BackColor = Color.FromArgb(254, 255, 226);
            this.grdvwUltimosPedidos.Appearance.Row.BackColor2 = Color.FromArgb(254, 255, 226);
            this.grdvwUltimosPedidos.Appearance.Row.BorderColor = Color.FromArgb(254, 255, 226);
            this.grdvwUltimosPedidos.Appearance.Row.Options.UseBackColor = true;
            this.grdvwUltimosPedidos.Appearance.Row.Options.UseBorderColor = true;
            this.grdvwUltimosPedidos.Appearance.VertLine.BackColor = Color.FromArgb(254, 255, 226);
            this.grdvwUltimosPedidos.Appearance.VertLine.BackColor2 = Color.FromArgb(254, 255, 226);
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
            this.gridColumnUltPedidosDetalhe.AppearanceHeader.BackColor = Color.FromArgb(254, 255, 226);
            this.gridColumnUltPedidosDetalhe.AppearanceHeader.BackColor2 = Color.FromArgb(254, 255, 226);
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
            editorButtonImageOptions11.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions11.Image")));
            serializableAppearanceObject21.BackColor = Color.FromArgb(254, 255, 226);
            serializableAppearanceObject21.BackColor2 = Color.FromArgb(254, 255, 226);
            serializableAppearanceObject21.Options.UseBackColor = true;
            serializableAppearanceObject22.BackColor = Color.FromArgb(254, 255, 226);
            serializableAppearanceObject22.BackColor2 = Color.FromArgb(254, 255, 226);
            serializableAppearanceObject22.Options.UseBackColor = true;
            serializableAppearanceObject23.BackColor = Color.FromArgb(254, 255, 226);
            serializableAppearanceObject23.BackColor2 = Color.FromArgb(254, 255, 226);
            serializableAppearanceObject23.Options.UseBackColor = true;
            serializableAppearanceObject24.BackColor = Color.FromArgb(254, 255, 226);
            serializableAppearanceObject24.BackColor2 = Color.FromArgb(254, 255, 226);
            serializableAppearanceObject24.Options.UseBackColor = true;
            this.repositoryItemButtonDetalhePedido.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonDetalhePedido.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.repositoryItemButtonDetalhePedido.Name = "repositoryItemButtonDetalhePedido";
            this.repositoryItemButtonDetalhePedido.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonDetalhePedido.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonDetalhePedido_ButtonClick);
            // 
            // gridColumnUltPedidosData
            // 
            this.gridColumnUltPedidosData.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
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
            this.gridColumnUltPedidosTotal.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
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
            this.pnlUltimosProdutos.Appearance.BackColor = Color.DarkKhaki;
            this.pnlUltimosProdutos.Appearance.Options.UseBackColor = true;
            this.pnlUltimosProdutos.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlUltimosProdutos.Controls.Add(this.lblUltProdutos);
            this.pnlUltimosProdutos.Dock = DockStyle.Bottom;
            this.pnlUltimosProdutos.Location = new Point(0, 200);
            this.pnlUltimosProdutos.Name = "pnlUltimosProdutos";
            this.pnlUltimosProdutos.Size = new Size(200, 25);
            this.pnlUltimosProdutos.TabIndex = 1;
            // 
            // lblUltProdutos
            // 
            this.lblUltProdutos.Appearance.ForeColor = Color.Black;
            this.lblUltProdutos.Appearance.Options.UseForeColor = true;
            this.lblUltProdutos.Location = new Point(7, 6);
            this.lblUltProdutos.Name = "lblUltProdutos";
            this.lblUltProdutos.Size = new Size(138, 13);
            this.lblUltProdutos.TabIndex = 17;
            this.lblUltProdutos.Text = "Últimos produtos consumidos";
            // 
            // pnlGridUltimosProdutos
            // 
            this.pnlGridUltimosProdutos.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlGridUltimosProdutos.Controls.Add(this.grdUltimosProdutos);
            this.pnlGridUltimosProdutos.Dock = DockStyle.Bottom;
            this.pnlGridUltimosProdutos.Location = new Point(0, 225);
            this.pnlGridUltimosProdutos.Name = "pnlGridUltimosProdutos";
            this.pnlGridUltimosProdutos.Size = new Size(200, 166);
            this.pnlGridUltimosProdutos.TabIndex = 18;
            // 
            // grdUltimosProdutos
            // 
            this.grdUltimosProdutos.ContextMenuStrip = this.cmsGridUltimosProdutos;
            this.grdUltimosProdutos.Dock = DockStyle.Fill;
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
            this.grdUltimosProdutos.Location = new Point(0, 0);
            this.grdUltimosProdutos.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdUltimosProdutos.MainView = this.grdvwUltimosProdutos;
            this.grdUltimosProdutos.Name = "grdUltimosProdutos";
            this.grdUltimosProdutos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonDetalheProduto,
            this.repositoryItemUltDescricaoExcecoes});
            this.grdUltimosProdutos.Size = new Size(200, 166);
            this.grdUltimosProdutos.TabIndex = 17;
            this.grdUltimosProdutos.TabStop = false;
            this.grdUltimosProdutos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwUltimosProdutos});
            // 
            // cmsGridUltimosProdutos
            // 
            this.cmsGridUltimosProdutos.Items.AddRange(new ToolStripItem[] {
            this.mniGridUltimosProdutosIncluir});
            this.cmsGridUltimosProdutos.Name = "cmsGridItens1";
            this.cmsGridUltimosProdutos.Size = new Size(282, 26);
            // 
            // mniGridUltimosProdutosIncluir
            // 
            this.mniGridUltimosProdutosIncluir.Image = global::Zalneren.Forms.Properties.Resources.food_add;
            this.mniGridUltimosProdutosIncluir.Name = "mniGridUltimosProdutosIncluir";
            this.mniGridUltimosProdutosIncluir.Size = new Size(281, 22);
            this.mniGridUltimosProdutosIncluir.Text = "Adicionar este produto no pedido atual";
            this.mniGridUltimosProdutosIncluir.Click += new EventHandler(this.mniGridUltimosProdutosIncluir_Click);
            // 
            // grdvwUltimosProdutos
            // 
            this.grdvwUltimosProdutos.Appearance.Empty.BackColor = Color.FromArgb(254, 255, 226);
            this.grdvwUltimosProdutos.Appearance.Empty.BackColor2 = Color.FromArgb(254, 255, 226);
            this.grdvwUltimosProdutos.Appearance.Empty.Options.UseBackColor = true;
            this.grdvwUltimosProdutos.Appearance.GroupPanel.BackColor = Color.FromArgb(254, 255, 226);
            this.grdvwUltimosProdutos.Appearance.GroupPanel.BackColor2 = Color.FromArgb(254, 255, 226);
            this.grdvwUltimosProdutos.Appearance.GroupPanel.Options.UseBackColor = true;
            this.grdvwUltimosProdutos.Appearance.HeaderPanel.BackColor = Color.FromArgb(254, 255, 226);
            this.grdvwUltimosProdutos.Appearance.HeaderPanel.BackColor2 = Color.FromArgb(254, 255, 226);
            this.grdvwUltimosProdutos.Appearance.HeaderPanel.BorderColor = Color.FromArgb(254, 255, 226);
            this.grdvwUltimosProdutos.Appearance.HeaderPanel.ForeColor = Color.Black;
            this.grdvwUltimosProdutos.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.grdvwUltimosProdutos.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.grdvwUltimosProdutos.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.grdvwUltimosProdutos.Appearance.HideSelectionRow.BackColor = Color.MidnightBlue;
            this.grdvwUltimosProdutos.Appearance.HideSelectionRow.BackColor2 = Color.MidnightBlue;
            this.grdvwUltimosProdutos.Appearance.HideSelectionRow.BorderColor = Color.MidnightBlue;
            this.grdvwUltimosProdutos.Appearance.HideSelectionRow.ForeColor = Color.White;
            this.grdvwUltimosProdutos.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwUltimosProdutos.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwUltimosProdutos.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwUltimosProdutos.Appearance.HorzLine.BackColor = Color.FromArgb(254, 255, 226);
            this.grdvwUltimosProdutos.Appearance.HorzLine.BackColor2 = Color.FromArgb(254, 255, 226);
            this.grdvwUltimosProdutos.Appearance.HorzLine.Options.UseBackColor = true;
            this.grdvwUltimosProdutos.Appearance.Row.BackColor = Color.FromArgb(254, 255, 226);
            this.grdvwUltimosProdutos.Appearance.Row.BackColor2 = Color.FromArgb(254, 255, 226);
            this.grdvwUltimosProdutos.Appearance.Row.BorderColor = Color.FromArgb(254, 255, 226);
            this.grdvwUltimosProdutos.Appearance.Row.Options.UseBackColor = true;
            this.grdvwUltimosProdutos.Appearance.Row.Options.UseBorderColor = true;
            this.grdvwUltimosProdutos.Appearance.VertLine.BackColor = Color.FromArgb(254, 255, 226);
            this.grdvwUltimosProdutos.Appearance.VertLine.BackColor2 = Color.FromArgb(254, 255, 226);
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
            this.gridColumnUltProdutosDetalhe.AppearanceHeader.BackColor = Color.FromArgb(254, 255, 226);
            this.gridColumnUltProdutosDetalhe.AppearanceHeader.BackColor2 = Color.FromArgb(254, 255, 226);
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
            editorButtonImageOptions12.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions12.Image")));
            serializableAppearanceObject25.BackColor = Color.FromArgb(254, 255, 226);
            serializableAppearanceObject25.BackColor2 = Color.FromArgb(254, 255, 226);
            serializableAppearanceObject25.Options.UseBackColor = true;
            serializableAppearanceObject26.BackColor = Color.FromArgb(254, 255, 226);
            serializableAppearanceObject26.BackColor2 = Color.FromArgb(254, 255, 226);
            serializableAppearanceObject26.Options.UseBackColor = true;
            serializableAppearanceObject27.BackColor = Color.FromArgb(254, 255, 226);
            serializableAppearanceObject27.BackColor2 = Color.FromArgb(254, 255, 226);
            serializableAppearanceObject27.Options.UseBackColor = true;
            serializableAppearanceObject28.BackColor = Color.FromArgb(254, 255, 226);
            serializableAppearanceObject28.BackColor2 = Color.FromArgb(254, 255, 226);
            serializableAppearanceObject28.Options.UseBackColor = true;
            this.repositoryItemButtonDetalheProduto.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonDetalheProduto.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.repositoryItemButtonDetalheProduto.Name = "repositoryItemButtonDetalheProduto";
            this.repositoryItemButtonDetalheProduto.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonDetalheProduto.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonDetalheProduto_ButtonClick);
            // 
            // gridColumnUlt_ItemDescricaoExcecao
            // 
            this.gridColumnUlt_ItemDescricaoExcecao.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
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
            this.pnlTotaisUltPedidos.Appearance.BackColor = Color.DarkKhaki;
            this.pnlTotaisUltPedidos.Appearance.Options.UseBackColor = true;
            this.pnlTotaisUltPedidos.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlTotaisUltPedidos.Controls.Add(this.pnlQtdPedidos);
            this.pnlTotaisUltPedidos.Controls.Add(this.lblUltimosPedidos);
            this.pnlTotaisUltPedidos.Dock = DockStyle.Top;
            this.pnlTotaisUltPedidos.Location = new Point(0, 0);
            this.pnlTotaisUltPedidos.Name = "pnlTotaisUltPedidos";
            this.pnlTotaisUltPedidos.Size = new Size(200, 23);
            this.pnlTotaisUltPedidos.TabIndex = 0;
            // 
            // pnlQtdPedidos
            // 
            this.pnlQtdPedidos.Appearance.BackColor = Color.FromArgb(122, 123, 88);
            this.pnlQtdPedidos.Appearance.Options.UseBackColor = true;
            this.pnlQtdPedidos.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlQtdPedidos.Controls.Add(this.lblUltPedidosQtde);
            this.pnlQtdPedidos.Dock = DockStyle.Right;
            this.pnlQtdPedidos.Location = new Point(130, 0);
            this.pnlQtdPedidos.Name = "pnlQtdPedidos";
            this.pnlQtdPedidos.Size = new Size(70, 23);
            this.pnlQtdPedidos.TabIndex = 19;
            // 
            // lblUltPedidosQtde
            // 
            this.lblUltPedidosQtde.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.lblUltPedidosQtde.Appearance.ForeColor = Color.White;
            this.lblUltPedidosQtde.Appearance.Options.UseFont = true;
            this.lblUltPedidosQtde.Appearance.Options.UseForeColor = true;
            this.lblUltPedidosQtde.Appearance.Options.UseTextOptions = true;
            this.lblUltPedidosQtde.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblUltPedidosQtde.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblUltPedidosQtde.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblUltPedidosQtde.Location = new Point(5, 3);
            this.lblUltPedidosQtde.Name = "lblUltPedidosQtde";
            this.lblUltPedidosQtde.Size = new Size(60, 15);
            this.lblUltPedidosQtde.TabIndex = 18;
            this.lblUltPedidosQtde.Text = "0";
            // 
            // lblUltimosPedidos
            // 
            this.lblUltimosPedidos.Appearance.ForeColor = Color.Black;
            this.lblUltimosPedidos.Appearance.Options.UseForeColor = true;
            this.lblUltimosPedidos.Location = new Point(7, 5);
            this.lblUltimosPedidos.Name = "lblUltimosPedidos";
            this.lblUltimosPedidos.Size = new Size(74, 13);
            this.lblUltimosPedidos.TabIndex = 18;
            this.lblUltimosPedidos.Text = "Últimos pedidos";
            // 
            // pnlItemTop
            // 
            this.pnlItemTop.Appearance.BackColor = Color.FromArgb(213, 213, 213);
            this.pnlItemTop.Appearance.Options.UseBackColor = true;
            this.pnlItemTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlItemTop.Controls.Add(this.lblItemTotal);
            this.pnlItemTop.Controls.Add(this.lblItemValor);
            this.pnlItemTop.Controls.Add(this.lblItemQuantidade);
            this.pnlItemTop.Controls.Add(this.btnItemAdicionar);
            this.pnlItemTop.Controls.Add(this.edtItemTotal);
            this.pnlItemTop.Controls.Add(this.edtItemValor);
            this.pnlItemTop.Controls.Add(this.edtItemQuantidade);
            this.pnlItemTop.Controls.Add(this.lkpItem);
            this.pnlItemTop.Dock = DockStyle.Top;
            this.pnlItemTop.Location = new Point(2, 2);
            this.pnlItemTop.Name = "pnlItemTop";
            this.pnlItemTop.Size = new Size(1015, 46);
            this.pnlItemTop.TabIndex = 0;
            // 
            // lblItemTotal
            // 
            this.lblItemTotal.Appearance.BackColor = Color.White;
            this.lblItemTotal.Appearance.Font = new Font("Tahoma", 12F);
            this.lblItemTotal.Appearance.ForeColor = Color.DimGray;
            this.lblItemTotal.Appearance.Options.UseBackColor = true;
            this.lblItemTotal.Appearance.Options.UseFont = true;
            this.lblItemTotal.Appearance.Options.UseForeColor = true;
            this.lblItemTotal.Appearance.Options.UseTextOptions = true;
            this.lblItemTotal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblItemTotal.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblItemTotal.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblItemTotal.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblItemTotal.Location = new Point(599, 12);
            this.lblItemTotal.Name = "lblItemTotal";
            this.lblItemTotal.Size = new Size(89, 19);
            this.lblItemTotal.TabIndex = 6;
            this.lblItemTotal.Text = hintItemTotal;
            // 
            // lblItemValor
            // 
            this.lblItemValor.Appearance.BackColor = Color.White;
            this.lblItemValor.Appearance.Font = new Font("Tahoma", 12F);
            this.lblItemValor.Appearance.ForeColor = Color.DimGray;
            this.lblItemValor.Appearance.Options.UseBackColor = true;
            this.lblItemValor.Appearance.Options.UseFont = true;
            this.lblItemValor.Appearance.Options.UseForeColor = true;
            this.lblItemValor.Appearance.Options.UseTextOptions = true;
            this.lblItemValor.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblItemValor.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblItemValor.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblItemValor.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblItemValor.Location = new Point(500, 11);
            this.lblItemValor.Name = "lblItemValor";
            this.lblItemValor.Size = new Size(89, 19);
            this.lblItemValor.TabIndex = 4;
            this.lblItemValor.Text = hintItemValor;
            // 
            // lblItemQuantidade
            // 
            this.lblItemQuantidade.Appearance.BackColor = Color.White;
            this.lblItemQuantidade.Appearance.Font = new Font("Tahoma", 12F);
            this.lblItemQuantidade.Appearance.ForeColor = Color.DimGray;
            this.lblItemQuantidade.Appearance.Options.UseBackColor = true;
            this.lblItemQuantidade.Appearance.Options.UseFont = true;
            this.lblItemQuantidade.Appearance.Options.UseForeColor = true;
            this.lblItemQuantidade.Appearance.Options.UseTextOptions = true;
            this.lblItemQuantidade.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblItemQuantidade.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblItemQuantidade.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblItemQuantidade.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblItemQuantidade.Location = new Point(407, 13);
            this.lblItemQuantidade.Name = "lblItemQuantidade";
            this.lblItemQuantidade.Size = new Size(84, 19);
            this.lblItemQuantidade.TabIndex = 1;
            this.lblItemQuantidade.Text = hintItemQuantidade;
            // 
            // btnItemAdicionar
            // 
            this.btnItemAdicionar.Appearance.BackColor = Color.FromArgb(0, 206, 157);
            this.btnItemAdicionar.Appearance.BackColor2 = Color.FromArgb(0, 206, 157);
            this.btnItemAdicionar.Appearance.BorderColor = Color.FromArgb(20, 106, 79);
            this.btnItemAdicionar.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.btnItemAdicionar.Appearance.ForeColor = Color.White;
            this.btnItemAdicionar.Appearance.Options.UseBackColor = true;
            this.btnItemAdicionar.Appearance.Options.UseBorderColor = true;
            this.btnItemAdicionar.Appearance.Options.UseFont = true;
            this.btnItemAdicionar.Appearance.Options.UseForeColor = true;
            this.btnItemAdicionar.Appearance.Options.UseTextOptions = true;
            this.btnItemAdicionar.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnItemAdicionar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnItemAdicionar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.food_add;
            this.btnItemAdicionar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnItemAdicionar.Location = new Point(695, 8);
            this.btnItemAdicionar.Margin = new Padding(0);
            this.btnItemAdicionar.Name = "btnItemAdicionar";
            this.btnItemAdicionar.Size = new Size(108, 28);
            this.btnItemAdicionar.TabIndex = 7;
            this.btnItemAdicionar.Tag = "-1";
            this.btnItemAdicionar.Text = "Adicionar";
            this.btnItemAdicionar.ToolTip = "Adicionar o produto ao pedido";
            this.btnItemAdicionar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnItemAdicionar.Click += new EventHandler(this.btnItemAdicionar_Click);
            this.btnItemAdicionar.Enter += new EventHandler(this.btnItemAdicionar_Enter);
            // 
            // edtItemTotal
            // 
            this.edtItemTotal.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.edtItemTotal.Location = new Point(596, 9);
            this.edtItemTotal.Name = "edtItemTotal";
            this.edtItemTotal.Properties.Appearance.Font = new Font("Tahoma", 12F);
            this.edtItemTotal.Properties.Appearance.ForeColor = Color.Black;
            this.edtItemTotal.Properties.Appearance.Options.UseFont = true;
            this.edtItemTotal.Properties.Appearance.Options.UseForeColor = true;
            this.edtItemTotal.Properties.AppearanceReadOnly.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.edtItemTotal.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.edtItemTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions13, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtItemTotal.Properties.DisplayFormat.FormatString = "N02";
            this.edtItemTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemTotal.Properties.EditFormat.FormatString = "N02";
            this.edtItemTotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemTotal.Properties.Mask.EditMask = "N02";
            this.edtItemTotal.Properties.ReadOnly = true;
            this.edtItemTotal.Size = new Size(93, 26);
            this.edtItemTotal.StyleController = this.styleController;
            this.edtItemTotal.TabIndex = 5;
            this.edtItemTotal.TabStop = false;
            this.edtItemTotal.Enter += new EventHandler(this.edtItemTotal_Enter);
            this.edtItemTotal.Validated += new EventHandler(this.edtItemTotal_Validated);
            // 
            // edtItemValor
            // 
            this.edtItemValor.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.edtItemValor.Location = new Point(498, 9);
            this.edtItemValor.Name = "edtItemValor";
            this.edtItemValor.Properties.Appearance.BackColor = Color.White;
            this.edtItemValor.Properties.Appearance.Font = new Font("Tahoma", 12F);
            this.edtItemValor.Properties.Appearance.ForeColor = Color.Black;
            this.edtItemValor.Properties.Appearance.Options.UseBackColor = true;
            this.edtItemValor.Properties.Appearance.Options.UseFont = true;
            this.edtItemValor.Properties.Appearance.Options.UseForeColor = true;
            this.edtItemValor.Properties.AppearanceReadOnly.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.edtItemValor.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.edtItemValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions14, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtItemValor.Properties.DisplayFormat.FormatString = "N04";
            this.edtItemValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemValor.Properties.EditFormat.FormatString = "N04";
            this.edtItemValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemValor.Properties.Mask.EditMask = "N03";
            this.edtItemValor.Size = new Size(93, 26);
            this.edtItemValor.StyleController = this.styleController;
            this.edtItemValor.TabIndex = 3;
            this.edtItemValor.Enter += new EventHandler(this.edtItemValor_Enter);
            this.edtItemValor.Validated += new EventHandler(this.edtItemValor_Validated);
            // 
            // edtItemQuantidade
            // 
            this.edtItemQuantidade.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.edtItemQuantidade.Location = new Point(405, 9);
            this.edtItemQuantidade.Name = "edtItemQuantidade";
            this.edtItemQuantidade.Properties.Appearance.Font = new Font("Tahoma", 12F);
            this.edtItemQuantidade.Properties.Appearance.ForeColor = Color.Black;
            this.edtItemQuantidade.Properties.Appearance.Options.UseFont = true;
            this.edtItemQuantidade.Properties.Appearance.Options.UseForeColor = true;
            this.edtItemQuantidade.Properties.AppearanceReadOnly.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.edtItemQuantidade.Properties.AppearanceReadOnly.Options.UseFont = true;
        }
    }
}
