/*
 * Lays out the payment tab and the customer fields: grids bound to binding sources for items,
 * payment methods, conditions and parcels, with their event handlers.
 */
using log4net;
using NHibernate.Transform;
using Zalneren.Component;
using Zalneren.Entity;
using Zalneren.Forms.Forms;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace Zalneren.Forms.Forms.FrenteLoja
{
    public partial class FormFrenteLojaLancamento : FormBase
    {
       
		/// <summary>
		/// Configures controls and binding sources it never creates, so they must already be
		/// instantiated before this method runs.
		/// </summary>
		private void InitializeComponentPart4()
		{
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions29 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject57 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject58 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject59 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject60 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions30 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject61 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject62 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject63 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject64 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode4 = new DevExpress.XtraGrid.GridLevelNode();
            this.edtCliTelefone.Properties.MaxLength = 20;
            this.edtCliTelefone.Properties.ReadOnly = true;
            this.edtCliTelefone.Size = new System.Drawing.Size(102, 20);
            this.edtCliTelefone.StyleController = this.styleController;
            this.edtCliTelefone.TabIndex = 2;
            this.edtCliTelefone.TabStop = false;
            this.edtCliTelefone.ToolTip = "Busca pessoa por telefone";
            this.edtCliTelefone.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.edtCliTelefone.Validated += new System.EventHandler(this.edtCliTelefone_Validated);
            // 
            // lkpCliente
            // 
            this.lkpCliente.Location = new System.Drawing.Point(61, 3);
            this.lkpCliente.Name = "lkpCliente";
            this.lkpCliente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions29, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject57, serializableAppearanceObject58, serializableAppearanceObject59, serializableAppearanceObject60, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpCliente.Size = new System.Drawing.Size(394, 20);
            this.lkpCliente.StyleController = this.styleController;
            this.lkpCliente.TabIndex = 1;
            this.lkpCliente.ToolTip = "Busca pessoa pelo código, nome ou cpf/cpnj";
            this.lkpCliente.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.lkpCliente.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCliente_ButtonClick);
            this.lkpCliente.Validated += new System.EventHandler(this.lkpCliente_Validated);
            // 
            // lblCliente
            // 
            this.lblCliente.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCliente.Appearance.Options.UseFont = true;
            this.lblCliente.Location = new System.Drawing.Point(8, 6);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(45, 13);
            this.lblCliente.TabIndex = 0;
            this.lblCliente.Text = "Cliente :";
            // 
            // edtCliNome
            // 
            this.edtCliNome.Location = new System.Drawing.Point(232, 24);
            this.edtCliNome.Name = "edtCliNome";
            this.edtCliNome.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.edtCliNome.Properties.Appearance.Options.UseFont = true;
            this.edtCliNome.Size = new System.Drawing.Size(327, 26);
            this.edtCliNome.TabIndex = 4;
            this.edtCliNome.TabStop = false;
            this.edtCliNome.Validated += new System.EventHandler(this.edtCliNome_Validated);
            // 
            // edtCliInformacoes
            // 
            this.edtCliInformacoes.EditValue = "";
            this.edtCliInformacoes.Location = new System.Drawing.Point(61, 52);
            this.edtCliInformacoes.Name = "edtCliInformacoes";
            this.edtCliInformacoes.Properties.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.edtCliInformacoes.Properties.Appearance.Options.UseFont = true;
            this.edtCliInformacoes.Properties.ReadOnly = true;
            this.edtCliInformacoes.Size = new System.Drawing.Size(498, 45);
            this.edtCliInformacoes.StyleController = this.styleController;
            this.edtCliInformacoes.TabIndex = 4;
            this.edtCliInformacoes.TabStop = false;
            // 
            // tabFormaPagto
            // 
            this.tabFormaPagto.Controls.Add(this.pnlItensFormaPagto);
            this.tabFormaPagto.Controls.Add(this.pnlPagamento);
            this.tabFormaPagto.Controls.Add(this.pnlBotoesFormaPagto);
            this.tabFormaPagto.Name = "tabFormaPagto";
            this.tabFormaPagto.Size = new System.Drawing.Size(884, 532);
            this.tabFormaPagto.Text = "FormaPagto";
            // 
            // pnlItensFormaPagto
            // 
            this.pnlItensFormaPagto.Controls.Add(this.grdItens2);
            this.pnlItensFormaPagto.Controls.Add(this.pnlObservacao);
            this.pnlItensFormaPagto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItensFormaPagto.Location = new System.Drawing.Point(0, 355);
            this.pnlItensFormaPagto.Name = "pnlItensFormaPagto";
            this.pnlItensFormaPagto.Size = new System.Drawing.Size(799, 177);
            this.pnlItensFormaPagto.TabIndex = 7;
            // 
            // grdItens2
            // 
            this.grdItens2.ContextMenuStrip = this.cmsGridItens2;
            this.grdItens2.DataSource = this.bsPedidoItem;
            this.grdItens2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdItens2.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdItens2.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdItens2.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdItens2.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdItens2.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdItens2.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdItens2.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdItens2.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdItens2.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdItens2.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdItens2.Location = new System.Drawing.Point(2, 2);
            this.grdItens2.LookAndFeel.UseWindowsXPTheme = true;
            this.grdItens2.MainView = this.grdvwItens2;
            this.grdItens2.Name = "grdItens2";
            this.grdItens2.Size = new System.Drawing.Size(795, 144);
            this.grdItens2.TabIndex = 0;
            this.grdItens2.TabStop = false;
            this.grdItens2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwItens2});
            // 
            // cmsGridItens2
            // 
            this.cmsGridItens2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniGridItens2SalvarLayout,
            this.mniGridItens2RestaurarLayout});
            this.cmsGridItens2.Name = "contextMenuStrip1";
            this.cmsGridItens2.Size = new System.Drawing.Size(206, 48);
            // 
            // mniGridItens2SalvarLayout
            // 
            this.mniGridItens2SalvarLayout.Name = "mniGridItens2SalvarLayout";
            this.mniGridItens2SalvarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridItens2SalvarLayout.Text = "Salvar Layout da Lista";
            this.mniGridItens2SalvarLayout.Click += new System.EventHandler(this.mniGridItens2SalvarLayout_Click);
            // 
            // mniGridItens2RestaurarLayout
            // 
            this.mniGridItens2RestaurarLayout.Name = "mniGridItens2RestaurarLayout";
            this.mniGridItens2RestaurarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridItens2RestaurarLayout.Text = "Restaurar Layout da Lista";
            this.mniGridItens2RestaurarLayout.Click += new System.EventHandler(this.mniGridItens2RestaurarLayout_Click);
            // 
            // grdvwItens2
            // 
            this.grdvwItens2.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwItens2.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwItens2.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwItens2.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwItens2.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwItens2.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwItens2.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwItens2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnItemCodigo2,
            this.gridColumnItemDescricao2,
            this.gridColumnItemQuant2,
            this.gridColumnItemValor2,
            this.gridColumnItemDesconto2,
            this.gridColumnItemTotal2});
            this.grdvwItens2.GridControl = this.grdItens2;
            this.grdvwItens2.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwItens2.Name = "grdvwItens2";
            this.grdvwItens2.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwItens2.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwItens2.OptionsBehavior.Editable = false;
            this.grdvwItens2.OptionsPrint.ExpandAllDetails = true;
            this.grdvwItens2.OptionsView.ColumnAutoWidth = false;
            this.grdvwItens2.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwItens2.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnItemCodigo2
            // 
            this.gridColumnItemCodigo2.Caption = "Produto";
            this.gridColumnItemCodigo2.FieldName = "IteHandle.Codigo";
            this.gridColumnItemCodigo2.Name = "gridColumnItemCodigo2";
            this.gridColumnItemCodigo2.Visible = true;
            this.gridColumnItemCodigo2.VisibleIndex = 0;
            // 
            // gridColumnItemDescricao2
            // 
            this.gridColumnItemDescricao2.Caption = "Descrição";
            this.gridColumnItemDescricao2.FieldName = "ItemDescricao";
            this.gridColumnItemDescricao2.Name = "gridColumnItemDescricao2";
            this.gridColumnItemDescricao2.Visible = true;
            this.gridColumnItemDescricao2.VisibleIndex = 1;
            this.gridColumnItemDescricao2.Width = 402;
            // 
            // gridColumnItemQuant2
            // 
            this.gridColumnItemQuant2.Caption = "Qtde";
            this.gridColumnItemQuant2.DisplayFormat.FormatString = "N03";
            this.gridColumnItemQuant2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemQuant2.FieldName = "ItemQuant";
            this.gridColumnItemQuant2.GroupFormat.FormatString = "N03";
            this.gridColumnItemQuant2.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemQuant2.Name = "gridColumnItemQuant2";
            this.gridColumnItemQuant2.Visible = true;
            this.gridColumnItemQuant2.VisibleIndex = 2;
            this.gridColumnItemQuant2.Width = 58;
            // 
            // gridColumnItemValor2
            // 
            this.gridColumnItemValor2.Caption = "Vlr. Unitário";
            this.gridColumnItemValor2.DisplayFormat.FormatString = "N02";
            this.gridColumnItemValor2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemValor2.FieldName = "ItemValor";
            this.gridColumnItemValor2.Name = "gridColumnItemValor2";
            this.gridColumnItemValor2.Visible = true;
            this.gridColumnItemValor2.VisibleIndex = 3;
            // 
            // gridColumnItemDesconto2
            // 
            this.gridColumnItemDesconto2.Caption = "Desconto";
            this.gridColumnItemDesconto2.DisplayFormat.FormatString = "N02";
            this.gridColumnItemDesconto2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemDesconto2.FieldName = "ItemDesconto";
            this.gridColumnItemDesconto2.Name = "gridColumnItemDesconto2";
            this.gridColumnItemDesconto2.Visible = true;
            this.gridColumnItemDesconto2.VisibleIndex = 4;
            // 
            // gridColumnItemTotal2
            // 
            this.gridColumnItemTotal2.Caption = "Total";
            this.gridColumnItemTotal2.DisplayFormat.FormatString = "N02";
            this.gridColumnItemTotal2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemTotal2.FieldName = "ItemTotal";
            this.gridColumnItemTotal2.GroupFormat.FormatString = "N02";
            this.gridColumnItemTotal2.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemTotal2.Name = "gridColumnItemTotal2";
            this.gridColumnItemTotal2.Visible = true;
            this.gridColumnItemTotal2.VisibleIndex = 5;
            this.gridColumnItemTotal2.Width = 118;
            // 
            // pnlObservacao
            // 
            this.pnlObservacao.Controls.Add(this.edtObservacao);
            this.pnlObservacao.Controls.Add(this.lblObservacao);
            this.pnlObservacao.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlObservacao.Location = new System.Drawing.Point(2, 146);
            this.pnlObservacao.Name = "pnlObservacao";
            this.pnlObservacao.Size = new System.Drawing.Size(795, 29);
            this.pnlObservacao.TabIndex = 8;
            // 
            // edtObservacao
            // 
            this.edtObservacao.Location = new System.Drawing.Point(47, 6);
            this.edtObservacao.Name = "edtObservacao";
            this.edtObservacao.Properties.MaxLength = 360;
            this.edtObservacao.Size = new System.Drawing.Size(747, 17);
            this.edtObservacao.StyleController = this.styleController;
            this.edtObservacao.TabIndex = 2;
            // 
            // lblObservacao
            // 
            this.lblObservacao.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblObservacao.Appearance.Options.UseFont = true;
            this.lblObservacao.Location = new System.Drawing.Point(6, 8);
            this.lblObservacao.Name = "lblObservacao";
            this.lblObservacao.Size = new System.Drawing.Size(30, 13);
            this.lblObservacao.TabIndex = 1;
            this.lblObservacao.Text = "Obs. :";
            // 
            // pnlPagamento
            // 
            this.pnlPagamento.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlPagamento.Controls.Add(this.pnlFormasPagto);
            this.pnlPagamento.Controls.Add(this.pnlCondicoesPagto);
            this.pnlPagamento.Controls.Add(this.pnlParcelas);
            this.pnlPagamento.Controls.Add(this.pnlAcumulado);
            this.pnlPagamento.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPagamento.Location = new System.Drawing.Point(0, 0);
            this.pnlPagamento.Name = "pnlPagamento";
            this.pnlPagamento.Size = new System.Drawing.Size(799, 355);
            this.pnlPagamento.TabIndex = 10;
            // 
            // pnlFormasPagto
            // 
            this.pnlFormasPagto.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlFormasPagto.Controls.Add(this.grdFormasPagto);
            this.pnlFormasPagto.Controls.Add(this.edtFormasPagto);
            this.pnlFormasPagto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFormasPagto.Location = new System.Drawing.Point(0, 0);
            this.pnlFormasPagto.Name = "pnlFormasPagto";
            this.pnlFormasPagto.Size = new System.Drawing.Size(141, 355);
            this.pnlFormasPagto.TabIndex = 5;
            this.pnlFormasPagto.TabStop = true;
            // 
            // grdFormasPagto
            // 
            this.grdFormasPagto.DataSource = this.bsFormaPagto;
            this.grdFormasPagto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdFormasPagto.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdFormasPagto.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdFormasPagto.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdFormasPagto.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdFormasPagto.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdFormasPagto.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdFormasPagto.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdFormasPagto.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdFormasPagto.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdFormasPagto.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode3.RelationName = "Level1";
            this.grdFormasPagto.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode3});
            this.grdFormasPagto.Location = new System.Drawing.Point(2, 22);
            this.grdFormasPagto.LookAndFeel.UseWindowsXPTheme = true;
            this.grdFormasPagto.MainView = this.grdvwFormasPagto;
            this.grdFormasPagto.Name = "grdFormasPagto";
            this.grdFormasPagto.Size = new System.Drawing.Size(137, 331);
            this.grdFormasPagto.TabIndex = 1;
            this.grdFormasPagto.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwFormasPagto});
            this.grdFormasPagto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdFormasPagto_KeyDown);
            // 
            // bsFormaPagto
            // 
            this.bsFormaPagto.PositionChanged += new System.EventHandler(this.bsFormaPagto_PositionChanged);
            // 
            // grdvwFormasPagto
            // 
            this.grdvwFormasPagto.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwFormasPagto.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwFormasPagto.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwFormasPagto.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwFormasPagto.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwFormasPagto.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwFormasPagto.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwFormasPagto.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn17,
            this.gridColumn1});
            this.grdvwFormasPagto.GridControl = this.grdFormasPagto;
            this.grdvwFormasPagto.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwFormasPagto.Name = "grdvwFormasPagto";
            this.grdvwFormasPagto.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwFormasPagto.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwFormasPagto.OptionsBehavior.Editable = false;
            this.grdvwFormasPagto.OptionsCustomization.AllowColumnMoving = false;
            this.grdvwFormasPagto.OptionsNavigation.AutoMoveRowFocus = false;
            this.grdvwFormasPagto.OptionsPrint.ExpandAllDetails = true;
            this.grdvwFormasPagto.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwFormasPagto.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "Descrição";
            this.gridColumn17.FieldName = "Descricao";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 0;
            this.gridColumn17.Width = 111;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Controle";
            this.gridColumn1.FieldName = "Handle";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // edtFormasPagto
            // 
            this.edtFormasPagto.Dock = System.Windows.Forms.DockStyle.Top;
            this.edtFormasPagto.EditValue = "Formas de Pagamento";
            this.edtFormasPagto.Location = new System.Drawing.Point(2, 2);
            this.edtFormasPagto.Name = "edtFormasPagto";
            this.edtFormasPagto.Properties.Appearance.BackColor = System.Drawing.Color.DimGray;
            this.edtFormasPagto.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtFormasPagto.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.edtFormasPagto.Properties.Appearance.Options.UseBackColor = true;
            this.edtFormasPagto.Properties.Appearance.Options.UseFont = true;
            this.edtFormasPagto.Properties.Appearance.Options.UseForeColor = true;
            this.edtFormasPagto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edtFormasPagto.Properties.ReadOnly = true;
            this.edtFormasPagto.Size = new System.Drawing.Size(137, 20);
            this.edtFormasPagto.TabIndex = 0;
            this.edtFormasPagto.TabStop = false;
            // 
            // pnlCondicoesPagto
            // 
            this.pnlCondicoesPagto.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlCondicoesPagto.Controls.Add(this.grdCondicoesPagto);
            this.pnlCondicoesPagto.Controls.Add(this.edtCondicoesPagto);
            this.pnlCondicoesPagto.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlCondicoesPagto.Location = new System.Drawing.Point(141, 0);
            this.pnlCondicoesPagto.Name = "pnlCondicoesPagto";
            this.pnlCondicoesPagto.Size = new System.Drawing.Size(187, 355);
            this.pnlCondicoesPagto.TabIndex = 8;
            this.pnlCondicoesPagto.TabStop = true;
            // 
            // grdCondicoesPagto
            // 
            this.grdCondicoesPagto.ContextMenuStrip = this.cmsGridCondicoes;
            this.grdCondicoesPagto.DataSource = this.bsCondicoesPagto;
            this.grdCondicoesPagto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCondicoesPagto.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdCondicoesPagto.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdCondicoesPagto.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdCondicoesPagto.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdCondicoesPagto.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdCondicoesPagto.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdCondicoesPagto.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdCondicoesPagto.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdCondicoesPagto.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdCondicoesPagto.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdCondicoesPagto.Location = new System.Drawing.Point(2, 22);
            this.grdCondicoesPagto.LookAndFeel.UseWindowsXPTheme = true;
            this.grdCondicoesPagto.MainView = this.grdvwCondicoesPagto;
            this.grdCondicoesPagto.Name = "grdCondicoesPagto";
            this.grdCondicoesPagto.Size = new System.Drawing.Size(183, 331);
            this.grdCondicoesPagto.TabIndex = 1;
            this.grdCondicoesPagto.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwCondicoesPagto});
            this.grdCondicoesPagto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdCondicoesPagto_KeyDown);
            // 
            // cmsGridCondicoes
            // 
            this.cmsGridCondicoes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniGridCondicoesSalvarLayout,
            this.mniGridCondicoesRestaurarLayout});
            this.cmsGridCondicoes.Name = "cmsItensNota";
            this.cmsGridCondicoes.Size = new System.Drawing.Size(206, 48);
            this.cmsGridCondicoes.Text = "Duplicar Item";
            // 
            // mniGridCondicoesSalvarLayout
            // 
            this.mniGridCondicoesSalvarLayout.Name = "mniGridCondicoesSalvarLayout";
            this.mniGridCondicoesSalvarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridCondicoesSalvarLayout.Text = "Salvar Layout da Lista";
            this.mniGridCondicoesSalvarLayout.Click += new System.EventHandler(this.mniGridCondicoesSalvarLayout_Click);
            // 
            // mniGridCondicoesRestaurarLayout
            // 
            this.mniGridCondicoesRestaurarLayout.Name = "mniGridCondicoesRestaurarLayout";
            this.mniGridCondicoesRestaurarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridCondicoesRestaurarLayout.Text = "Restaurar Layout da Lista";
            this.mniGridCondicoesRestaurarLayout.Click += new System.EventHandler(this.mniGridCondicoesRestaurarLayout_Click);
            // 
            // bsCondicoesPagto
            // 
            this.bsCondicoesPagto.PositionChanged += new System.EventHandler(this.bsCondicoesPagto_PositionChanged);
            // 
            // grdvwCondicoesPagto
            // 
            this.grdvwCondicoesPagto.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwCondicoesPagto.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwCondicoesPagto.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwCondicoesPagto.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwCondicoesPagto.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwCondicoesPagto.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwCondicoesPagto.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwCondicoesPagto.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn8,
            this.gridColumn7,
            this.gridColumn9,
            this.gridColumn2});
            this.grdvwCondicoesPagto.GridControl = this.grdCondicoesPagto;
            this.grdvwCondicoesPagto.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwCondicoesPagto.Name = "grdvwCondicoesPagto";
            this.grdvwCondicoesPagto.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwCondicoesPagto.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwCondicoesPagto.OptionsBehavior.Editable = false;
            this.grdvwCondicoesPagto.OptionsCustomization.AllowColumnMoving = false;
            this.grdvwCondicoesPagto.OptionsNavigation.AutoMoveRowFocus = false;
            this.grdvwCondicoesPagto.OptionsPrint.ExpandAllDetails = true;
            this.grdvwCondicoesPagto.OptionsView.ColumnAutoWidth = false;
            this.grdvwCondicoesPagto.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwCondicoesPagto.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Descrição";
            this.gridColumn8.FieldName = "Descricao";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 0;
            this.gridColumn8.Width = 141;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "P.";
            this.gridColumn7.FieldName = "QtParcelas";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 1;
            this.gridColumn7.Width = 20;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Entrada";
            this.gridColumn9.DisplayFormat.FormatString = "N02";
            this.gridColumn9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn9.FieldName = "EntradaParc";
            this.gridColumn9.GroupFormat.FormatString = "N02";
            this.gridColumn9.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn9.Name = "gridColumn9";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "gridColumn2";
            this.gridColumn2.FieldName = "Handle";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // edtCondicoesPagto
            // 
            this.edtCondicoesPagto.Dock = System.Windows.Forms.DockStyle.Top;
            this.edtCondicoesPagto.EditValue = "Condições de Pagamento";
            this.edtCondicoesPagto.Location = new System.Drawing.Point(2, 2);
            this.edtCondicoesPagto.Name = "edtCondicoesPagto";
            this.edtCondicoesPagto.Properties.Appearance.BackColor = System.Drawing.Color.DimGray;
            this.edtCondicoesPagto.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtCondicoesPagto.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.edtCondicoesPagto.Properties.Appearance.Options.UseBackColor = true;
            this.edtCondicoesPagto.Properties.Appearance.Options.UseFont = true;
            this.edtCondicoesPagto.Properties.Appearance.Options.UseForeColor = true;
            this.edtCondicoesPagto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edtCondicoesPagto.Properties.ReadOnly = true;
            this.edtCondicoesPagto.Size = new System.Drawing.Size(183, 20);
            this.edtCondicoesPagto.TabIndex = 0;
            this.edtCondicoesPagto.TabStop = false;
            // 
            // pnlParcelas
            // 
            this.pnlParcelas.Controls.Add(this.grdParcelas);
            this.pnlParcelas.Controls.Add(this.pnlParcelaConfirma);
            this.pnlParcelas.Controls.Add(this.edtParcelas);
            this.pnlParcelas.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlParcelas.Location = new System.Drawing.Point(328, 0);
            this.pnlParcelas.Name = "pnlParcelas";
            this.pnlParcelas.Size = new System.Drawing.Size(199, 355);
            this.pnlParcelas.TabIndex = 6;
            this.pnlParcelas.TabStop = true;
            // 
            // grdParcelas
            // 
            this.grdParcelas.ContextMenuStrip = this.cmsGridParcelas;
            this.grdParcelas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdParcelas.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdParcelas.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdParcelas.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdParcelas.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdParcelas.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdParcelas.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdParcelas.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdParcelas.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdParcelas.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdParcelas.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdParcelas.Location = new System.Drawing.Point(2, 22);
            this.grdParcelas.LookAndFeel.UseWindowsXPTheme = true;
            this.grdParcelas.MainView = this.grdvwParcelas;
            this.grdParcelas.Name = "grdParcelas";
            this.grdParcelas.Size = new System.Drawing.Size(195, 272);
            this.grdParcelas.TabIndex = 1;
            this.grdParcelas.TabStop = false;
            this.grdParcelas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwParcelas});
            // 
            // cmsGridParcelas
            // 
            this.cmsGridParcelas.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniGridParcelasSalvarLayout,
            this.mniGridParcelasRestaurarLayout});
            this.cmsGridParcelas.Name = "contextMenuStrip1";
            this.cmsGridParcelas.Size = new System.Drawing.Size(206, 48);
            // 
            // mniGridParcelasSalvarLayout
            // 
            this.mniGridParcelasSalvarLayout.Name = "mniGridParcelasSalvarLayout";
            this.mniGridParcelasSalvarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridParcelasSalvarLayout.Text = "Salvar Layout da Lista";
            this.mniGridParcelasSalvarLayout.Click += new System.EventHandler(this.mniGridParcelasSalvarLayout_Click);
            // 
            // mniGridParcelasRestaurarLayout
            // 
            this.mniGridParcelasRestaurarLayout.Name = "mniGridParcelasRestaurarLayout";
            this.mniGridParcelasRestaurarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridParcelasRestaurarLayout.Text = "Restaurar Layout da Lista";
            this.mniGridParcelasRestaurarLayout.Click += new System.EventHandler(this.mniGridParcelasRestaurarLayout_Click);
            // 
            // grdvwParcelas
            // 
            this.grdvwParcelas.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwParcelas.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwParcelas.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwParcelas.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwParcelas.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwParcelas.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwParcelas.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwParcelas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6});
            this.grdvwParcelas.GridControl = this.grdParcelas;
            this.grdvwParcelas.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwParcelas.Name = "grdvwParcelas";
            this.grdvwParcelas.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwParcelas.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwParcelas.OptionsBehavior.Editable = false;
            this.grdvwParcelas.OptionsCustomization.AllowColumnMoving = false;
            this.grdvwParcelas.OptionsPrint.ExpandAllDetails = true;
            this.grdvwParcelas.OptionsView.ColumnAutoWidth = false;
            this.grdvwParcelas.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwParcelas.OptionsView.ShowFooter = true;
            this.grdvwParcelas.OptionsView.ShowGroupedColumns = true;
            this.grdvwParcelas.OptionsView.ShowGroupPanel = false;
            this.grdvwParcelas.DoubleClick += new System.EventHandler(this.grdvwParcelas_DoubleClick);
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "P.";
            this.gridColumn4.DisplayFormat.FormatString = "N0";
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn4.FieldName = "Id_Parcela";
            this.gridColumn4.GroupFormat.FormatString = "N0";
            this.gridColumn4.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            this.gridColumn4.Width = 20;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Vencimento";
            this.gridColumn5.DisplayFormat.FormatString = "dd/MM/yy";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn5.FieldName = "Vencimento_da_Parcela";
            this.gridColumn5.GroupFormat.FormatString = "d";
            this.gridColumn5.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 1;
            this.gridColumn5.Width = 62;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Valor";
            this.gridColumn6.DisplayFormat.FormatString = "N02";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn6.FieldName = "Valor_da_Parcela";
            this.gridColumn6.GroupFormat.FormatString = "N02";
            this.gridColumn6.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Valor_da_Parcela", "{0:n02}")});
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 2;
            this.gridColumn6.Width = 89;
            // 
            // pnlParcelaConfirma
            // 
            this.pnlParcelaConfirma.Controls.Add(this.btnLimparCupom);
            this.pnlParcelaConfirma.Controls.Add(this.btnConfirmarValorPagamento);
            this.pnlParcelaConfirma.Controls.Add(this.edtCupom);
            this.pnlParcelaConfirma.Controls.Add(this.edtValorPagamento);
            this.pnlParcelaConfirma.Controls.Add(this.lblCupom);
            this.pnlParcelaConfirma.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlParcelaConfirma.Location = new System.Drawing.Point(2, 294);
            this.pnlParcelaConfirma.Name = "pnlParcelaConfirma";
            this.pnlParcelaConfirma.Size = new System.Drawing.Size(195, 59);
            this.pnlParcelaConfirma.TabIndex = 15;
            this.pnlParcelaConfirma.TabStop = true;
            // 
            // btnConfirmarValorPagamento
            // 
            this.btnConfirmarValorPagamento.Appearance.Options.UseTextOptions = true;
            this.btnConfirmarValorPagamento.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnConfirmarValorPagamento.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnConfirmarValorPagamento.Location = new System.Drawing.Point(126, 35);
            this.btnConfirmarValorPagamento.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmarValorPagamento.Name = "btnConfirmarValorPagamento";
            this.btnConfirmarValorPagamento.Size = new System.Drawing.Size(67, 20);
            this.btnConfirmarValorPagamento.TabIndex = 10;
            this.btnConfirmarValorPagamento.Tag = "-1";
            this.btnConfirmarValorPagamento.Text = "&Confirmar";
            this.btnConfirmarValorPagamento.ToolTip = "Confirmar Parcelas";
            this.btnConfirmarValorPagamento.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnConfirmarValorPagamento.Click += new System.EventHandler(this.btnConfirmarValorPagamento_Click);
            // 
            // edtValorPagamento
            // 
            this.edtValorPagamento.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorPagamento.Location = new System.Drawing.Point(6, 35);
            this.edtValorPagamento.Name = "edtValorPagamento";
            this.edtValorPagamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, editorButtonImageOptions30, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject61, serializableAppearanceObject62, serializableAppearanceObject63, serializableAppearanceObject64, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtValorPagamento.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorPagamento.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorPagamento.Properties.EditFormat.FormatString = "N02";
            this.edtValorPagamento.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorPagamento.Properties.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorPagamento.Properties.Mask.EditMask = "N02";
            this.edtValorPagamento.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtValorPagamento.Size = new System.Drawing.Size(117, 20);
            this.edtValorPagamento.StyleController = this.styleController;
            this.edtValorPagamento.TabIndex = 9;
            this.edtValorPagamento.Validated += new System.EventHandler(this.edtValorPagamento_Validated);
            // 
            // edtParcelas
            // 
            this.edtParcelas.Dock = System.Windows.Forms.DockStyle.Top;
            this.edtParcelas.EditValue = "Parcelas";
            this.edtParcelas.Location = new System.Drawing.Point(2, 2);
            this.edtParcelas.Name = "edtParcelas";
            this.edtParcelas.Properties.Appearance.BackColor = System.Drawing.Color.DimGray;
            this.edtParcelas.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtParcelas.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.edtParcelas.Properties.Appearance.Options.UseBackColor = true;
            this.edtParcelas.Properties.Appearance.Options.UseFont = true;
            this.edtParcelas.Properties.Appearance.Options.UseForeColor = true;
            this.edtParcelas.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edtParcelas.Properties.ReadOnly = true;
            this.edtParcelas.Size = new System.Drawing.Size(195, 20);
            this.edtParcelas.TabIndex = 0;
            this.edtParcelas.TabStop = false;
            // 
            // pnlAcumulado
            // 
            this.pnlAcumulado.Controls.Add(this.grdPedidoParc);
            this.pnlAcumulado.Controls.Add(this.pnlTotaisRecbto);
            this.pnlAcumulado.Controls.Add(this.edtAcumulado);
            this.pnlAcumulado.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlAcumulado.Location = new System.Drawing.Point(527, 0);
            this.pnlAcumulado.Name = "pnlAcumulado";
            this.pnlAcumulado.Size = new System.Drawing.Size(272, 355);
            this.pnlAcumulado.TabIndex = 9;
            // 
            // grdPedidoParc
            // 
            this.grdPedidoParc.ContextMenuStrip = this.cmsGridPedidoParc;
            this.grdPedidoParc.DataSource = this.bsPedidoParc;
            this.grdPedidoParc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPedidoParc.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdPedidoParc.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdPedidoParc.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdPedidoParc.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdPedidoParc.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdPedidoParc.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdPedidoParc.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdPedidoParc.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdPedidoParc.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdPedidoParc.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode4.RelationName = "Level1";
            this.grdPedidoParc.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode4});
            this.grdPedidoParc.Location = new System.Drawing.Point(2, 22);
            this.grdPedidoParc.LookAndFeel.UseWindowsXPTheme = true;
            this.grdPedidoParc.MainView = this.grdvwPedidoParc;
            this.grdPedidoParc.Name = "grdPedidoParc";
            this.grdPedidoParc.Size = new System.Drawing.Size(268, 146);
            this.grdPedidoParc.TabIndex = 1;
            this.grdPedidoParc.TabStop = false;
            this.grdPedidoParc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwPedidoParc});
            // 
            // cmsGridPedidoParc
            // 
            this.cmsGridPedidoParc.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniGridPedidoParcSalvarLayout,
            this.mniGridPedidoParcRestaurarLayout,
            this.toolStripMenuItem1,
            this.mniGridPedidoParcExcluirFormaPagto,
            this.mniGridPedidoParcExcluirTodos});
            this.cmsGridPedidoParc.Name = "contextMenuStrip1";
            this.cmsGridPedidoParc.Size = new System.Drawing.Size(225, 98);
            // 
            // mniGridPedidoParcSalvarLayout
            // 
            this.mniGridPedidoParcSalvarLayout.Name = "mniGridPedidoParcSalvarLayout";
            this.mniGridPedidoParcSalvarLayout.Size = new System.Drawing.Size(224, 22);
            this.mniGridPedidoParcSalvarLayout.Text = "Salvar Layout da Lista";
            this.mniGridPedidoParcSalvarLayout.Click += new System.EventHandler(this.mniGridPedidoParcSalvarLayout_Click);
            // 
            // mniGridPedidoParcRestaurarLayout
            // 
            this.mniGridPedidoParcRestaurarLayout.Name = "mniGridPedidoParcRestaurarLayout";
            this.mniGridPedidoParcRestaurarLayout.Size = new System.Drawing.Size(224, 22);
            this.mniGridPedidoParcRestaurarLayout.Text = "Restaurar Layout da Lista";
            this.mniGridPedidoParcRestaurarLayout.Click += new System.EventHandler(this.mniGridPedidoParcRestaurarLayout_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(221, 6);
            // 
            // mniGridPedidoParcExcluirFormaPagto
            // 
            this.mniGridPedidoParcExcluirFormaPagto.Name = "mniGridPedidoParcExcluirFormaPagto";
            this.mniGridPedidoParcExcluirFormaPagto.Size = new System.Drawing.Size(224, 22);
            this.mniGridPedidoParcExcluirFormaPagto.Text = "Excluir forma de pagamento";
            this.mniGridPedidoParcExcluirFormaPagto.Click += new System.EventHandler(this.mniGridPedidoParcExcluirFormaPagto_Click);
            // 
            // mniGridPedidoParcExcluirTodos
            // 
            this.mniGridPedidoParcExcluirTodos.Name = "mniGridPedidoParcExcluirTodos";
            this.mniGridPedidoParcExcluirTodos.Size = new System.Drawing.Size(224, 22);
            this.mniGridPedidoParcExcluirTodos.Text = "Excluir todos";
            this.mniGridPedidoParcExcluirTodos.Click += new System.EventHandler(this.mniGridPedidoParcExcluirTodos_Click);
            // 
            // grdvwPedidoParc
            // 
            this.grdvwPedidoParc.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwPedidoParc.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwPedidoParc.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwPedidoParc.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwPedidoParc.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwPedidoParc.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwPedidoParc.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwPedidoParc.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn10,
            this.gridColumn12,
            this.gridColumn11});
            this.grdvwPedidoParc.GridControl = this.grdPedidoParc;
            this.grdvwPedidoParc.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwPedidoParc.Name = "grdvwPedidoParc";
            this.grdvwPedidoParc.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwPedidoParc.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwPedidoParc.OptionsBehavior.Editable = false;
            this.grdvwPedidoParc.OptionsCustomization.AllowColumnMoving = false;
            this.grdvwPedidoParc.OptionsPrint.ExpandAllDetails = true;
            this.grdvwPedidoParc.OptionsView.ColumnAutoWidth = false;
            this.grdvwPedidoParc.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwPedidoParc.OptionsView.ShowGroupedColumns = true;
            this.grdvwPedidoParc.OptionsView.ShowGroupPanel = false;
            this.grdvwPedidoParc.DoubleClick += new System.EventHandler(this.grdvwPedidoParc_DoubleClick);
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Forma Pagto";
            this.gridColumn3.FieldName = "CndHandle.FpgtoHandle.Descricao";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            this.gridColumn3.Width = 86;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "P.";
            this.gridColumn10.FieldName = "Parcela";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 1;
            this.gridColumn10.Width = 20;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Vencimento";
            this.gridColumn12.DisplayFormat.FormatString = "dd/MM/yy";
            this.gridColumn12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn12.FieldName = "Vencimento";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 2;
            this.gridColumn12.Width = 63;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Valor";
            this.gridColumn11.DisplayFormat.FormatString = "N02";
            this.gridColumn11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn11.FieldName = "Valor";
            this.gridColumn11.GroupFormat.FormatString = "N02";
            this.gridColumn11.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Valor", "")});
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 3;
            this.gridColumn11.Width = 89;
        }
    }
}
