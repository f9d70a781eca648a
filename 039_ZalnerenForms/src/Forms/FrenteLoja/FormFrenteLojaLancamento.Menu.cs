/*
 * Configures the form's read-only totals editors, the F3/F10/F12 side buttons, a bar-manager menu
 * binding keyboard shortcuts to click handlers, and the coupon field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using Zalneren.BLL;
using Zalneren.Component;
using Zalneren.Entity;
using Zalneren.Util;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraLayout.Customization.Controls;
using DevExpress.Utils;

namespace Zalneren.Forms.Forms.FrenteLoja
{
    public partial class FormFrenteLojaLancamento : FormBase
    {
        /// <summary>
        /// Locals are built first because the later editor buttons and super tips take them as
        /// arguments.
        /// </summary>
        private void InitializeComponentPart6()
        {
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
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            this.edtTotPercDesconto2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotPercDesconto2.Properties.EditFormat.FormatString = "N02";
            this.edtTotPercDesconto2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotPercDesconto2.Properties.Mask.EditMask = "N02";
            this.edtTotPercDesconto2.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0});
            this.edtTotPercDesconto2.Properties.ReadOnly = true;
            this.edtTotPercDesconto2.Size = new System.Drawing.Size(59, 20);
            this.edtTotPercDesconto2.TabIndex = 12;
            this.edtTotPercDesconto2.TabStop = false;
            this.edtTotPercDesconto2.Validated += new System.EventHandler(this.edtTotPercDesconto2_Validated);
            // 
            // lblPercDesc2
            // 
            this.lblPercDesc2.EditValue = " %";
            this.lblPercDesc2.Location = new System.Drawing.Point(128, 63);
            this.lblPercDesc2.Name = "lblPercDesc2";
            this.lblPercDesc2.Properties.Appearance.BackColor = System.Drawing.Color.Silver;
            this.lblPercDesc2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPercDesc2.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lblPercDesc2.Properties.Appearance.Options.UseBackColor = true;
            this.lblPercDesc2.Properties.Appearance.Options.UseFont = true;
            this.lblPercDesc2.Properties.Appearance.Options.UseForeColor = true;
            this.lblPercDesc2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblPercDesc2.Properties.ReadOnly = true;
            this.lblPercDesc2.Size = new System.Drawing.Size(28, 20);
            this.lblPercDesc2.TabIndex = 13;
            this.lblPercDesc2.TabStop = false;
            // 
            // edtTotVendaBruta2
            // 
            this.edtTotVendaBruta2.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtTotVendaBruta2.Location = new System.Drawing.Point(156, 3);
            this.edtTotVendaBruta2.Name = "edtTotVendaBruta2";
            this.edtTotVendaBruta2.Properties.Appearance.BackColor = System.Drawing.Color.Silver;
            this.edtTotVendaBruta2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.edtTotVendaBruta2.Properties.Appearance.Options.UseBackColor = true;
            this.edtTotVendaBruta2.Properties.Appearance.Options.UseFont = true;
            this.edtTotVendaBruta2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edtTotVendaBruta2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtTotVendaBruta2.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotVendaBruta2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotVendaBruta2.Properties.EditFormat.FormatString = "N02";
            this.edtTotVendaBruta2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotVendaBruta2.Properties.Mask.EditMask = "N02";
            this.edtTotVendaBruta2.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtTotVendaBruta2.Properties.ReadOnly = true;
            this.edtTotVendaBruta2.Size = new System.Drawing.Size(110, 20);
            this.edtTotVendaBruta2.TabIndex = 5;
            this.edtTotVendaBruta2.TabStop = false;
            // 
            // edtTotPedido2
            // 
            this.edtTotPedido2.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtTotPedido2.Location = new System.Drawing.Point(156, 123);
            this.edtTotPedido2.Name = "edtTotPedido2";
            this.edtTotPedido2.Properties.Appearance.BackColor = System.Drawing.Color.Silver;
            this.edtTotPedido2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtTotPedido2.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.edtTotPedido2.Properties.Appearance.Options.UseBackColor = true;
            this.edtTotPedido2.Properties.Appearance.Options.UseFont = true;
            this.edtTotPedido2.Properties.Appearance.Options.UseForeColor = true;
            this.edtTotPedido2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edtTotPedido2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtTotPedido2.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotPedido2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotPedido2.Properties.EditFormat.FormatString = "N02";
            this.edtTotPedido2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotPedido2.Properties.Mask.EditMask = "N02";
            this.edtTotPedido2.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtTotPedido2.Properties.ReadOnly = true;
            this.edtTotPedido2.Size = new System.Drawing.Size(110, 20);
            this.edtTotPedido2.TabIndex = 23;
            this.edtTotPedido2.TabStop = false;
            // 
            // lblTotPedido2
            // 
            this.lblTotPedido2.EditValue = "Total a Receber";
            this.lblTotPedido2.Location = new System.Drawing.Point(2, 123);
            this.lblTotPedido2.Name = "lblTotPedido2";
            this.lblTotPedido2.Properties.Appearance.BackColor = System.Drawing.Color.Silver;
            this.lblTotPedido2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotPedido2.Properties.Appearance.Options.UseBackColor = true;
            this.lblTotPedido2.Properties.Appearance.Options.UseFont = true;
            this.lblTotPedido2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblTotPedido2.Properties.ReadOnly = true;
            this.lblTotPedido2.Size = new System.Drawing.Size(96, 20);
            this.lblTotPedido2.TabIndex = 21;
            this.lblTotPedido2.TabStop = false;
            // 
            // edtTotDescItens2
            // 
            this.edtTotDescItens2.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtTotDescItens2.Location = new System.Drawing.Point(156, 23);
            this.edtTotDescItens2.Name = "edtTotDescItens2";
            this.edtTotDescItens2.Properties.Appearance.BackColor = System.Drawing.Color.Silver;
            this.edtTotDescItens2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.edtTotDescItens2.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.edtTotDescItens2.Properties.Appearance.Options.UseBackColor = true;
            this.edtTotDescItens2.Properties.Appearance.Options.UseFont = true;
            this.edtTotDescItens2.Properties.Appearance.Options.UseForeColor = true;
            this.edtTotDescItens2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edtTotDescItens2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtTotDescItens2.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotDescItens2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotDescItens2.Properties.EditFormat.FormatString = "N02";
            this.edtTotDescItens2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotDescItens2.Properties.Mask.EditMask = "N02";
            this.edtTotDescItens2.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtTotDescItens2.Properties.ReadOnly = true;
            this.edtTotDescItens2.Size = new System.Drawing.Size(110, 20);
            this.edtTotDescItens2.TabIndex = 7;
            this.edtTotDescItens2.TabStop = false;
            // 
            // lblTotDescItem2
            // 
            this.lblTotDescItem2.EditValue = "Desconto Item ";
            this.lblTotDescItem2.Location = new System.Drawing.Point(2, 23);
            this.lblTotDescItem2.Name = "lblTotDescItem2";
            this.lblTotDescItem2.Properties.Appearance.BackColor = System.Drawing.Color.Silver;
            this.lblTotDescItem2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotDescItem2.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lblTotDescItem2.Properties.Appearance.Options.UseBackColor = true;
            this.lblTotDescItem2.Properties.Appearance.Options.UseFont = true;
            this.lblTotDescItem2.Properties.Appearance.Options.UseForeColor = true;
            this.lblTotDescItem2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblTotDescItem2.Properties.ReadOnly = true;
            this.lblTotDescItem2.Size = new System.Drawing.Size(154, 20);
            this.lblTotDescItem2.TabIndex = 6;
            this.lblTotDescItem2.TabStop = false;
            // 
            // edtAcumulado
            // 
            this.edtAcumulado.Dock = System.Windows.Forms.DockStyle.Top;
            this.edtAcumulado.EditValue = "Acumulado";
            this.edtAcumulado.Location = new System.Drawing.Point(2, 2);
            this.edtAcumulado.Name = "edtAcumulado";
            this.edtAcumulado.Properties.Appearance.BackColor = System.Drawing.Color.DimGray;
            this.edtAcumulado.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtAcumulado.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.edtAcumulado.Properties.Appearance.Options.UseBackColor = true;
            this.edtAcumulado.Properties.Appearance.Options.UseFont = true;
            this.edtAcumulado.Properties.Appearance.Options.UseForeColor = true;
            this.edtAcumulado.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edtAcumulado.Properties.ReadOnly = true;
            this.edtAcumulado.Size = new System.Drawing.Size(268, 20);
            this.edtAcumulado.TabIndex = 0;
            this.edtAcumulado.TabStop = false;
            // 
            // pnlBotoesFormaPagto
            // 
            this.pnlBotoesFormaPagto.Controls.Add(this.btnSuspender2);
            this.pnlBotoesFormaPagto.Controls.Add(this.btnFinalizarPedido);
            this.pnlBotoesFormaPagto.Controls.Add(this.btnLancamento);
            this.pnlBotoesFormaPagto.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlBotoesFormaPagto.Location = new System.Drawing.Point(799, 0);
            this.pnlBotoesFormaPagto.Name = "pnlBotoesFormaPagto";
            this.pnlBotoesFormaPagto.Size = new System.Drawing.Size(85, 532);
            this.pnlBotoesFormaPagto.TabIndex = 3;
            // 
            // btnSuspender2
            // 
            this.btnSuspender2.Appearance.Options.UseTextOptions = true;
            this.btnSuspender2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSuspender2.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSuspender2.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnSuspender2.Location = new System.Drawing.Point(2, 92);
            this.btnSuspender2.Margin = new System.Windows.Forms.Padding(0);
            this.btnSuspender2.Name = "btnSuspender2";
            this.btnSuspender2.Size = new System.Drawing.Size(81, 45);
            this.btnSuspender2.TabIndex = 2;
            this.btnSuspender2.Tag = "-1";
            this.btnSuspender2.Text = "F12 - Susp.";
            this.btnSuspender2.ToolTip = "Suspender a Venda";
            this.btnSuspender2.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnSuspender2.Click += new System.EventHandler(this.btnSuspender2_Click);
            // 
            // btnFinalizarPedido
            // 
            this.btnFinalizarPedido.Appearance.Options.UseTextOptions = true;
            this.btnFinalizarPedido.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnFinalizarPedido.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnFinalizarPedido.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnFinalizarPedido.Location = new System.Drawing.Point(2, 47);
            this.btnFinalizarPedido.Margin = new System.Windows.Forms.Padding(0);
            this.btnFinalizarPedido.Name = "btnFinalizarPedido";
            this.btnFinalizarPedido.Size = new System.Drawing.Size(81, 45);
            this.btnFinalizarPedido.TabIndex = 1;
            this.btnFinalizarPedido.Tag = "-1";
            this.btnFinalizarPedido.Text = "F10 - Finalizar Venda";
            this.btnFinalizarPedido.ToolTip = "Finalizar a Venda";
            this.btnFinalizarPedido.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnFinalizarPedido.Click += new System.EventHandler(this.btnFinalizarPedido_Click);
            // 
            // btnLancamento
            // 
            this.btnLancamento.Appearance.Options.UseTextOptions = true;
            this.btnLancamento.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLancamento.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnLancamento.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnLancamento.Location = new System.Drawing.Point(2, 2);
            this.btnLancamento.Margin = new System.Windows.Forms.Padding(0);
            this.btnLancamento.Name = "btnLancamento";
            this.btnLancamento.Size = new System.Drawing.Size(81, 45);
            this.btnLancamento.TabIndex = 0;
            this.btnLancamento.Tag = "-1";
            this.btnLancamento.Text = "F3 - Venda";
            this.btnLancamento.ToolTip = "Lançamento de Venda";
            this.btnLancamento.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnLancamento.Click += new System.EventHandler(this.btnLancamento_Click);
            // 
            // popmMenu
            // 
            this.popmMenu.Manager = this.barmMenu;
            this.popmMenu.MenuCaption = "Menu";
            this.popmMenu.Name = "popmMenu";
            // 
            // barmMenu
            // 
            this.barmMenu.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barMenu});
            this.barmMenu.DockControls.Add(this.barDockControlTop);
            this.barmMenu.DockControls.Add(this.barDockControlBottom);
            this.barmMenu.DockControls.Add(this.barDockControlLeft);
            this.barmMenu.DockControls.Add(this.barDockControlRight);
            this.barmMenu.Form = this;
            this.barmMenu.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bsiMenu,
            this.bbiExcluirItem,
            this.bbiCliente,
            this.bbiLancamento,
            this.bbiFormaPgto,
            this.bbiSuspender,
            this.bbiSair,
            this.barStaticItem1,
            this.bbiFinalizarPedido,
            this.bbiDescontoGeral,
            this.bbiDescontoItem,
            this.bbiQuantidade,
            this.bbiTipoMovimentacoes,
            this.bbiCarregarPedidosSuspensos,
            this.bbiAlterarPreco,
            this.bbiGradeItem,
            this.bbiTroca,
            this.barStaticItem2,
            this.bbiGerenciadorNFCe,
            this.bbiAcrescimo,
            this.bbiFrete,
            this.bbiExtratoCliente,
            this.bbiTransportadora,
            this.bbiGerenciadorNFe,
            this.bbiConfigurarParametros,
            this.barStaticItem3,
            this.bbiConfigurarBalancaTerminal,
            this.bsiGaveta,
            this.bbiGavetaAbrir,
            this.bbiGavetaConfigurar});
            this.barmMenu.MaxItemId = 39;
            // 
            // barMenu
            // 
            this.barMenu.BarName = "Menu";
            this.barMenu.DockCol = 0;
            this.barMenu.DockRow = 0;
            this.barMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiMenu)});
            this.barMenu.OptionsBar.AllowQuickCustomization = false;
            this.barMenu.OptionsBar.DisableCustomization = true;
            this.barMenu.OptionsBar.DrawDragBorder = false;
            this.barMenu.Text = "Menu";
            // 
            // bsiMenu
            // 
            this.bsiMenu.Caption = "Menu";
            this.bsiMenu.Id = 4;
            this.bsiMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiConfigurarBalancaTerminal),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiConfigurarParametros),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiExcluirItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiLancamento),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiCliente),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiSair),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiDescontoItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiQuantidade),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiFormaPgto),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiFinalizarPedido),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiCarregarPedidosSuspensos),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiSuspender),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiAcrescimo),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiDescontoGeral),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiFrete),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiGradeItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiTipoMovimentacoes),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiTransportadora),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiAlterarPreco),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiTroca),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiExtratoCliente),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiGaveta),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiGerenciadorNFCe),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiGerenciadorNFe)});
            this.bsiMenu.Name = "bsiMenu";
            // 
            // bbiConfigurarBalancaTerminal
            // 
            this.bbiConfigurarBalancaTerminal.Caption = "Configurar Balança";
            this.bbiConfigurarBalancaTerminal.Id = 35;
            this.bbiConfigurarBalancaTerminal.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B));
            this.bbiConfigurarBalancaTerminal.Name = "bbiConfigurarBalancaTerminal";
            this.bbiConfigurarBalancaTerminal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiConfigurarBalancaTerminal_ItemClick);
            // 
            // bbiConfigurarParametros
            // 
            this.bbiConfigurarParametros.Caption = "Configurar Parâmetros";
            this.bbiConfigurarParametros.Id = 33;
            this.bbiConfigurarParametros.Name = "bbiConfigurarParametros";
            this.bbiConfigurarParametros.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiConfigurarParametros_ItemClick);
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Caption = "-";
            this.barStaticItem3.Id = 34;
            this.barStaticItem3.Name = "barStaticItem3";
            // 
            // bbiExcluirItem
            // 
            this.bbiExcluirItem.Caption = "Excluir Item";
            this.bbiExcluirItem.Id = 5;
            this.bbiExcluirItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.bbiExcluirItem.Name = "bbiExcluirItem";
            this.bbiExcluirItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExcluirItem_ItemClick);
            // 
            // bbiLancamento
            // 
            this.bbiLancamento.Caption = "Venda";
            this.bbiLancamento.Id = 7;
            this.bbiLancamento.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F3);
            this.bbiLancamento.Name = "bbiLancamento";
            this.bbiLancamento.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiLancamento_ItemClick);
            // 
            // bbiCliente
            // 
            this.bbiCliente.Caption = "Cliente";
            this.bbiCliente.Id = 6;
            this.bbiCliente.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F4);
            this.bbiCliente.Name = "bbiCliente";
            this.bbiCliente.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiCliente_ItemClick);
            // 
            // bbiSair
            // 
            this.bbiSair.Caption = "Sair";
            this.bbiSair.Id = 10;
            this.bbiSair.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F6);
            this.bbiSair.Name = "bbiSair";
            this.bbiSair.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSair_ItemClick);
            // 
            // bbiDescontoItem
            // 
            this.bbiDescontoItem.Caption = "Desconto Item";
            this.bbiDescontoItem.Id = 18;
            this.bbiDescontoItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F7);
            this.bbiDescontoItem.Name = "bbiDescontoItem";
            this.bbiDescontoItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDescontoItem_ItemClick);
            // 
            // bbiQuantidade
            // 
            this.bbiQuantidade.Caption = "Quantidade";
            this.bbiQuantidade.Id = 19;
            this.bbiQuantidade.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F8);
            this.bbiQuantidade.Name = "bbiQuantidade";
            this.bbiQuantidade.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiQuantidade_ItemClick);
            // 
            // bbiFormaPgto
            // 
            this.bbiFormaPgto.Caption = "Pagamento";
            this.bbiFormaPgto.Id = 8;
            this.bbiFormaPgto.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F9);
            this.bbiFormaPgto.Name = "bbiFormaPgto";
            this.bbiFormaPgto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiFormaPgto_ItemClick);
            // 
            // bbiFinalizarPedido
            // 
            this.bbiFinalizarPedido.Caption = "Finalizar Venda";
            this.bbiFinalizarPedido.Id = 16;
            this.bbiFinalizarPedido.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F10);
            this.bbiFinalizarPedido.Name = "bbiFinalizarPedido";
            this.bbiFinalizarPedido.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiFinalizarPedido_ItemClick);
            // 
            // bbiCarregarPedidosSuspensos
            // 
            this.bbiCarregarPedidosSuspensos.Caption = "Carregar Vendas Suspensas";
            this.bbiCarregarPedidosSuspensos.Id = 21;
            this.bbiCarregarPedidosSuspensos.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F11);
            this.bbiCarregarPedidosSuspensos.Name = "bbiCarregarPedidosSuspensos";
            this.bbiCarregarPedidosSuspensos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiCarregarPedidosSuspensos_ItemClick);
            // 
            // bbiSuspender
            // 
            this.bbiSuspender.Caption = "Suspender Venda";
            this.bbiSuspender.Id = 9;
            this.bbiSuspender.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F12);
            this.bbiSuspender.Name = "bbiSuspender";
            this.bbiSuspender.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSuspender_ItemClick);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "-";
            this.barStaticItem1.Id = 14;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // bbiAcrescimo
            // 
            this.bbiAcrescimo.Caption = "Acréscimo";
            this.bbiAcrescimo.Id = 28;
            this.bbiAcrescimo.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A));
            this.bbiAcrescimo.Name = "bbiAcrescimo";
            this.bbiAcrescimo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAcrescimo_ItemClick);
            // 
            // bbiDescontoGeral
            // 
            this.bbiDescontoGeral.Caption = "Desconto Geral";
            this.bbiDescontoGeral.Id = 17;
            this.bbiDescontoGeral.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D));
            this.bbiDescontoGeral.Name = "bbiDescontoGeral";
            this.bbiDescontoGeral.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDescontoGeral_ItemClick);
            // 
            // bbiFrete
            // 
            this.bbiFrete.Caption = "Frete";
            this.bbiFrete.Id = 29;
            this.bbiFrete.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F));
            this.bbiFrete.Name = "bbiFrete";
            this.bbiFrete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiFrete_ItemClick);
            // 
            // bbiGradeItem
            // 
            this.bbiGradeItem.Caption = "Grade";
            this.bbiGradeItem.Id = 23;
            this.bbiGradeItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G));
            this.bbiGradeItem.Name = "bbiGradeItem";
            this.bbiGradeItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiGradeItem_ItemClick);
            // 
            // bbiTipoMovimentacoes
            // 
            this.bbiTipoMovimentacoes.Caption = "Tipo de Movimentações";
            this.bbiTipoMovimentacoes.Id = 20;
            this.bbiTipoMovimentacoes.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M));
            this.bbiTipoMovimentacoes.Name = "bbiTipoMovimentacoes";
            this.bbiTipoMovimentacoes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiTipoMovimentacoes_ItemClick);
            // 
            // bbiTransportadora
            // 
            this.bbiTransportadora.Caption = "Transportadora";
            this.bbiTransportadora.Id = 31;
            this.bbiTransportadora.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N));
            this.bbiTransportadora.Name = "bbiTransportadora";
            this.bbiTransportadora.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiTransportadora_ItemClick);
            // 
            // bbiAlterarPreco
            // 
            this.bbiAlterarPreco.Caption = "Alterar Preço";
            this.bbiAlterarPreco.Id = 22;
            this.bbiAlterarPreco.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.bbiAlterarPreco.Name = "bbiAlterarPreco";
            this.bbiAlterarPreco.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAlterarPreco_ItemClick);
            // 
            // bbiTroca
            // 
            this.bbiTroca.Caption = "Troca";
            this.bbiTroca.Id = 24;
            this.bbiTroca.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T));
            this.bbiTroca.Name = "bbiTroca";
            this.bbiTroca.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiTroca_ItemClick);
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "-";
            this.barStaticItem2.Id = 25;
            this.barStaticItem2.Name = "barStaticItem2";
            // 
            // bbiExtratoCliente
            // 
            this.bbiExtratoCliente.Caption = "Extrato de Cliente";
            this.bbiExtratoCliente.Id = 30;
            this.bbiExtratoCliente.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.E));
            this.bbiExtratoCliente.Name = "bbiExtratoCliente";
            this.bbiExtratoCliente.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExtratoCliente_ItemClick);
            // 
            // bsiGaveta
            // 
            this.bsiGaveta.Caption = "Gaveta";
            this.bsiGaveta.Id = 36;
            this.bsiGaveta.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiGavetaAbrir),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiGavetaConfigurar)});
            this.bsiGaveta.Name = "bsiGaveta";
            // 
            // bbiGavetaAbrir
            // 
            this.bbiGavetaAbrir.Caption = "Abrir Gaveta";
            this.bbiGavetaAbrir.Id = 37;
            this.bbiGavetaAbrir.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F9));
            this.bbiGavetaAbrir.Name = "bbiGavetaAbrir";
            this.bbiGavetaAbrir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiGavetaAbrir_ItemClick);
            // 
            // bbiGavetaConfigurar
            // 
            this.bbiGavetaConfigurar.Caption = "Configurar Gaveta";
            this.bbiGavetaConfigurar.Id = 38;
            this.bbiGavetaConfigurar.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F9));
            this.bbiGavetaConfigurar.Name = "bbiGavetaConfigurar";
            this.bbiGavetaConfigurar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiGavetaConfigurar_ItemClick);
            // 
            // bbiGerenciadorNFCe
            // 
            this.bbiGerenciadorNFCe.Caption = "Gerenciador NFC-e";
            this.bbiGerenciadorNFCe.Id = 26;
            this.bbiGerenciadorNFCe.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.G));
            this.bbiGerenciadorNFCe.Name = "bbiGerenciadorNFCe";
            this.bbiGerenciadorNFCe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiGerenciadorNFCe_ItemClick);
            // 
            // bbiGerenciadorNFe
            // 
            this.bbiGerenciadorNFe.Caption = "Gerenciador NF-e";
            this.bbiGerenciadorNFe.Id = 32;
            this.bbiGerenciadorNFe.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.N));
            this.bbiGerenciadorNFe.Name = "bbiGerenciadorNFe";
            this.bbiGerenciadorNFe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiGerenciadorNFe_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barmMenu;
            this.barDockControlTop.Size = new System.Drawing.Size(890, 20);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 568);
            this.barDockControlBottom.Manager = this.barmMenu;
            this.barDockControlBottom.Size = new System.Drawing.Size(890, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 20);
            this.barDockControlLeft.Manager = this.barmMenu;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 548);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(890, 20);
            this.barDockControlRight.Manager = this.barmMenu;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 548);
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.Text = "Tools";
            // 
            // lblAtencao
            // 
            this.lblAtencao.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblAtencao.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblAtencao.Appearance.Options.UseFont = true;
            this.lblAtencao.Appearance.Options.UseForeColor = true;
            this.lblAtencao.Location = new System.Drawing.Point(140, 5);
            this.lblAtencao.Name = "lblAtencao";
            this.lblAtencao.Size = new System.Drawing.Size(331, 13);
            this.lblAtencao.TabIndex = 56;
            this.lblAtencao.Text = "ATENÇÃO -> Esta tela tem 2 abas (Principal e Pagamentos)";
            this.lblAtencao.Visible = false;
            // 
            // btnLimparCupom
            // 
            this.btnLimparCupom.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnLimparCupom.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimparCupom.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnLimparCupom.Location = new System.Drawing.Point(171, 10);
            this.btnLimparCupom.Margin = new System.Windows.Forms.Padding(0);
            this.btnLimparCupom.Name = "btnLimparCupom";
            this.btnLimparCupom.Size = new System.Drawing.Size(22, 20);
            toolTipItem4.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.close;
            toolTipItem4.Text = "Limpar o campo de Cupom";
            superToolTip4.Items.Add(toolTipItem4);
            this.btnLimparCupom.SuperTip = superToolTip4;
            this.btnLimparCupom.TabIndex = 37;
            this.btnLimparCupom.TabStop = false;
            this.btnLimparCupom.Tag = "-1";
            this.btnLimparCupom.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnLimparCupom.Click += new System.EventHandler(this.btnLimparCupom_Click);
            // 
            // edtCupom
            // 
            this.edtCupom.EditValue = "";
            this.edtCupom.Location = new System.Drawing.Point(66, 10);
            this.edtCupom.Name = "edtCupom";
            this.edtCupom.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.edtCupom.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.edtCupom.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.edtCupom.Properties.Appearance.Options.UseBackColor = true;
            this.edtCupom.Properties.Appearance.Options.UseFont = true;
            this.edtCupom.Properties.Appearance.Options.UseForeColor = true;
            this.edtCupom.Properties.Appearance.Options.UseTextOptions = true;
            this.edtCupom.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.edtCupom.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.edtCupom.Properties.AppearanceDisabled.Options.UseFont = true;
            this.edtCupom.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.edtCupom.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.edtCupom.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.edtCupom.Properties.AppearanceFocused.Options.UseFont = true;
            this.edtCupom.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.edtCupom.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.edtCupom.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.edtCupom.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.edtCupom.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.edtCupom.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.edtCupom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.edtCupom.Properties.MaxLength = 30;
            this.edtCupom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edtCupom.Size = new System.Drawing.Size(105, 20);
            this.edtCupom.StyleController = this.styleController;
            toolTipItem5.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.Info_Box_Blue;
            toolTipItem5.ImageOptions.ImageToTextDistance = 5;
            toolTipItem5.Text = "Informe um Cupom de Desconto do sistema";
            superToolTip5.Items.Add(toolTipItem5);
            this.edtCupom.SuperTip = superToolTip5;
            this.edtCupom.TabIndex = 39;
            this.edtCupom.Leave += new System.EventHandler(this.edtCupom_Leave);
            // 
            // lblCupom
            // 
            this.lblCupom.EditValue = "Cupom";
            this.lblCupom.Location = new System.Drawing.Point(6, 11);
            this.lblCupom.Name = "lblCupom";
            this.lblCupom.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.lblCupom.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCupom.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCupom.Properties.Appearance.Options.UseBackColor = true;
            this.lblCupom.Properties.Appearance.Options.UseFont = true;
            this.lblCupom.Properties.Appearance.Options.UseForeColor = true;
            this.lblCupom.Properties.Appearance.Options.UseTextOptions = true;
            this.lblCupom.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCupom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblCupom.Properties.ReadOnly = true;
            this.lblCupom.Size = new System.Drawing.Size(51, 18);
        }
    }
}
