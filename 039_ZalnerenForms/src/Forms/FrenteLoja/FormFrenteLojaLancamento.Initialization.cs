/*
 * Lays out the item-entry row and the totals panel, setting numeric masks and wiring validation
 * and button handlers for each editor.
 */
using System;
using System.Windows.Forms;
using Zalneren.BLL;
using Zalneren.Util;
using DevExpress.XtraEditors.Controls;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils;
using Zalneren.Componentes.eDoc;
using System.IO.Ports;
using Zalneren.Integracao.Foods.Solucoes;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using System.Security.Cryptography.X509Certificates;

namespace Zalneren.Forms.Forms.FrenteLoja
{
    public partial class FormFrenteLojaLancamento : FormBase
    {
        /// <summary>
        /// Percentage editors cap at 100, and the item total is read-only and skipped by Tab.
        /// </summary>
        private void InitializeComponentPart2()
        {
            // gridColumnItemTotal
            // 
            this.gridColumnItemTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemTotal.FieldName = "ItemTotal";
            this.gridColumnItemTotal.GroupFormat.FormatString = "N02";
            this.gridColumnItemTotal.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemTotal.Name = "gridColumnItemTotal";

            this.gridColumnItemTotal.Visible = true;
            this.gridColumnItemTotal.VisibleIndex = 5;
            this.gridColumnItemTotal.Width = 105;

            pnlLancamentoItem.Controls.Add(edtIteQuantidade);
            pnlLancamentoItem.Controls.Add(edtIteVlrUnitario);
            pnlLancamentoItem.Controls.Add(edtIteVlrDesconto);
            pnlLancamentoItem.Controls.Add(edtItePercDesconto);
            pnlLancamentoItem.Controls.Add(edtIteVlrTotal);
            pnlLancamentoItem.Controls.Add(edtIteDescricao);
            pnlLancamentoItem.Controls.Add(lkpItem);
            pnlLancamentoItem.Controls.Add(lblItem);
            pnlLancamentoItem.Controls.Add(lblIteQuantidade);
            pnlLancamentoItem.Controls.Add(lblIteVlrUnitario);
            pnlLancamentoItem.Controls.Add(lblItePercDesconto);
            pnlLancamentoItem.Controls.Add(lblIteVlrDesconto);
            pnlLancamentoItem.Controls.Add(lblIteVlrTotal);
            pnlLancamentoItem.Controls.Add(btnSalvarItemBalanca);
            // 
            // pnlLancamentoItem
            // 
            this.pnlLancamentoItem.Dock = DockStyle.Top;
            this.pnlLancamentoItem.Location = new System.Drawing.Point(2, 2);
            this.pnlLancamentoItem.Name = "pnlLancamentoItem";
            this.pnlLancamentoItem.Size = new System.Drawing.Size(773, 72);
            this.pnlLancamentoItem.TabIndex = 14;
            // 
            // edtIteQuantidade
            // 
            this.edtIteQuantidade.EditValue = 1m;
            this.edtIteQuantidade.Location = new System.Drawing.Point(293, 27);
            this.edtIteQuantidade.Name = "edtIteQuantidade";
            this.edtIteQuantidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtIteQuantidade.Properties.DisplayFormat.FormatString = "N03";
            this.edtIteQuantidade.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIteQuantidade.Properties.EditFormat.FormatString = "N00";
            this.edtIteQuantidade.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIteQuantidade.Properties.Mask.EditMask = "N03";
            this.edtIteQuantidade.Size = new System.Drawing.Size(73, 20);
            this.edtIteQuantidade.StyleController = this.styleController;
            this.edtIteQuantidade.TabIndex = 7;
            this.edtIteQuantidade.Validated += new System.EventHandler(this.edtIteQuantidade_Validated);
            // 
            // edtIteVlrUnitario
            // 
            this.edtIteVlrUnitario.EditValue = 0m;
            this.edtIteVlrUnitario.Location = new System.Drawing.Point(366, 27);
            this.edtIteVlrUnitario.Name = "edtIteVlrUnitario";
            this.edtIteVlrUnitario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtIteVlrUnitario.Properties.DisplayFormat.FormatString = "N02";
            this.edtIteVlrUnitario.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIteVlrUnitario.Properties.EditFormat.FormatString = "N02";
            this.edtIteVlrUnitario.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIteVlrUnitario.Properties.Mask.EditMask = "N02";
            this.edtIteVlrUnitario.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtIteVlrUnitario.Size = new System.Drawing.Size(103, 20);
            this.edtIteVlrUnitario.StyleController = this.styleController;
            this.edtIteVlrUnitario.TabIndex = 8;
            this.edtIteVlrUnitario.TabStop = false;
            this.edtIteVlrUnitario.Validated += new System.EventHandler(this.edtIteVlrUnitario_Validated);
            // 
            // edtIteVlrDesconto
            // 
            this.edtIteVlrDesconto.EditValue = 0m;
            this.edtIteVlrDesconto.Location = new System.Drawing.Point(546, 27);
            this.edtIteVlrDesconto.Name = "edtIteVlrDesconto";
            this.edtIteVlrDesconto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtIteVlrDesconto.Properties.DisplayFormat.FormatString = "N02";
            this.edtIteVlrDesconto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIteVlrDesconto.Properties.EditFormat.FormatString = "N02";
            this.edtIteVlrDesconto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIteVlrDesconto.Properties.Mask.EditMask = "N02";
            this.edtIteVlrDesconto.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtIteVlrDesconto.Size = new System.Drawing.Size(103, 20);
            this.edtIteVlrDesconto.StyleController = this.styleController;
            this.edtIteVlrDesconto.TabIndex = 10;
            this.edtIteVlrDesconto.Validated += new System.EventHandler(this.edtIteVlrDesconto_Validated);
            // 
            // edtItePercDesconto
            // 
            this.edtItePercDesconto.EditValue = 0m;
            this.edtItePercDesconto.Location = new System.Drawing.Point(469, 27);
            this.edtItePercDesconto.Name = "edtItePercDesconto";
            this.edtItePercDesconto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtItePercDesconto.Properties.DisplayFormat.FormatString = "N02";
            this.edtItePercDesconto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItePercDesconto.Properties.EditFormat.FormatString = "N02";
            this.edtItePercDesconto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItePercDesconto.Properties.Mask.EditMask = "N02";
            this.edtItePercDesconto.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtItePercDesconto.Size = new System.Drawing.Size(77, 20);
            this.edtItePercDesconto.StyleController = this.styleController;
            this.edtItePercDesconto.TabIndex = 9;
            this.edtItePercDesconto.Validated += new System.EventHandler(this.edtItePercDesconto_Validated);
            // 
            // edtIteVlrTotal
            // 
            this.edtIteVlrTotal.EditValue = 0m;
            this.edtIteVlrTotal.Location = new System.Drawing.Point(649, 27);
            this.edtIteVlrTotal.Name = "edtIteVlrTotal";
            this.edtIteVlrTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtIteVlrTotal.Properties.DisplayFormat.FormatString = "N02";
            this.edtIteVlrTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIteVlrTotal.Properties.EditFormat.FormatString = "N02";
            this.edtIteVlrTotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIteVlrTotal.Properties.Mask.EditMask = "N02";
            this.edtIteVlrTotal.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtIteVlrTotal.Properties.ReadOnly = true;
            this.edtIteVlrTotal.Size = new System.Drawing.Size(110, 20);
            this.edtIteVlrTotal.StyleController = this.styleController;
            this.edtIteVlrTotal.TabIndex = 11;
            this.edtIteVlrTotal.TabStop = false;
            this.edtIteVlrTotal.Validated += new System.EventHandler(this.edtIteVlrTotal_Validated);
            // 
            // edtIteDescricao
            // 
            this.edtIteDescricao.EditValue = "";
            this.edtIteDescricao.Location = new System.Drawing.Point(4, 48);
            this.edtIteDescricao.Name = "edtIteDescricao";
            this.edtIteDescricao.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtIteDescricao.Properties.Appearance.Options.UseFont = true;
            this.edtIteDescricao.Properties.ReadOnly = true;
            this.edtIteDescricao.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.edtIteDescricao.Size = new System.Drawing.Size(755, 23);
            this.edtIteDescricao.TabIndex = 12;
            this.edtIteDescricao.TabStop = false;
            // 
            // lkpItem
            // 
            this.lkpItem.Location = new System.Drawing.Point(4, 27);
            this.lkpItem.Name = "lkpItem";
            this.lkpItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpItem.Size = new System.Drawing.Size(289, 20);
            this.lkpItem.StyleController = this.styleController;
            this.lkpItem.TabIndex = 6;
            this.lkpItem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpItem_ButtonClick);
            this.lkpItem.Validated += new System.EventHandler(this.lkpItem_Validated);
            // 
            // lblItem
            // 
            this.lblItem.EditValue = "Produto";
            this.lblItem.Location = new System.Drawing.Point(4, 6);
            this.lblItem.Name = "lblItem";
            this.lblItem.Properties.Appearance.BackColor = System.Drawing.Color.DimGray;
            this.lblItem.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItem.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblItem.Properties.Appearance.Options.UseBackColor = true;
            this.lblItem.Properties.Appearance.Options.UseFont = true;
            this.lblItem.Properties.Appearance.Options.UseForeColor = true;
            this.lblItem.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblItem.Properties.ReadOnly = true;
            this.lblItem.Size = new System.Drawing.Size(289, 20);
            this.lblItem.TabIndex = 0;
            this.lblItem.TabStop = false;
            // 
            // lblIteQuantidade
            // 
            this.lblIteQuantidade.EditValue = "Quantidade";
            this.lblIteQuantidade.Location = new System.Drawing.Point(293, 6);
            this.lblIteQuantidade.Name = "lblIteQuantidade";
            this.lblIteQuantidade.Properties.Appearance.BackColor = System.Drawing.Color.DimGray;
            this.lblIteQuantidade.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIteQuantidade.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblIteQuantidade.Properties.Appearance.Options.UseBackColor = true;
            this.lblIteQuantidade.Properties.Appearance.Options.UseFont = true;
            this.lblIteQuantidade.Properties.Appearance.Options.UseForeColor = true;
            this.lblIteQuantidade.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblIteQuantidade.Properties.ReadOnly = true;
            this.lblIteQuantidade.Size = new System.Drawing.Size(73, 20);
            this.lblIteQuantidade.TabIndex = 1;
            this.lblIteQuantidade.TabStop = false;
            // 
            // lblIteVlrUnitario
            // 
            this.lblIteVlrUnitario.EditValue = "Vlr. Unitário";
            this.lblIteVlrUnitario.Location = new System.Drawing.Point(366, 6);
            this.lblIteVlrUnitario.Name = "lblIteVlrUnitario";
            this.lblIteVlrUnitario.Properties.Appearance.BackColor = System.Drawing.Color.DimGray;
            this.lblIteVlrUnitario.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIteVlrUnitario.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblIteVlrUnitario.Properties.Appearance.Options.UseBackColor = true;
            this.lblIteVlrUnitario.Properties.Appearance.Options.UseFont = true;
            this.lblIteVlrUnitario.Properties.Appearance.Options.UseForeColor = true;
            this.lblIteVlrUnitario.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblIteVlrUnitario.Properties.ReadOnly = true;
            this.lblIteVlrUnitario.Size = new System.Drawing.Size(103, 20);
            this.lblIteVlrUnitario.TabIndex = 2;
            this.lblIteVlrUnitario.TabStop = false;
            // 
            // lblItePercDesconto
            // 
            this.lblItePercDesconto.EditValue = "% Desconto";
            this.lblItePercDesconto.Location = new System.Drawing.Point(469, 6);
            this.lblItePercDesconto.Name = "lblItePercDesconto";
            this.lblItePercDesconto.Properties.Appearance.BackColor = System.Drawing.Color.DimGray;
            this.lblItePercDesconto.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItePercDesconto.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblItePercDesconto.Properties.Appearance.Options.UseBackColor = true;
            this.lblItePercDesconto.Properties.Appearance.Options.UseFont = true;
            this.lblItePercDesconto.Properties.Appearance.Options.UseForeColor = true;
            this.lblItePercDesconto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblItePercDesconto.Properties.ReadOnly = true;
            this.lblItePercDesconto.Size = new System.Drawing.Size(77, 20);
            this.lblItePercDesconto.TabIndex = 3;
            this.lblItePercDesconto.TabStop = false;
            // 
            // lblIteVlrDesconto
            // 
            this.lblIteVlrDesconto.EditValue = "Vlr. Desconto";
            this.lblIteVlrDesconto.Location = new System.Drawing.Point(546, 6);
            this.lblIteVlrDesconto.Name = "lblIteVlrDesconto";
            this.lblIteVlrDesconto.Properties.Appearance.BackColor = System.Drawing.Color.DimGray;
            this.lblIteVlrDesconto.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIteVlrDesconto.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblIteVlrDesconto.Properties.Appearance.Options.UseBackColor = true;
            this.lblIteVlrDesconto.Properties.Appearance.Options.UseFont = true;
            this.lblIteVlrDesconto.Properties.Appearance.Options.UseForeColor = true;
            this.lblIteVlrDesconto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblIteVlrDesconto.Properties.ReadOnly = true;
            this.lblIteVlrDesconto.Size = new System.Drawing.Size(103, 20);
            this.lblIteVlrDesconto.TabIndex = 4;
            this.lblIteVlrDesconto.TabStop = false;
            // 
            // lblIteVlrTotal
            // 
            this.lblIteVlrTotal.EditValue = "Total";
            this.lblIteVlrTotal.Location = new System.Drawing.Point(649, 6);
            this.lblIteVlrTotal.Name = "lblIteVlrTotal";
            this.lblIteVlrTotal.Properties.Appearance.BackColor = System.Drawing.Color.DimGray;
            this.lblIteVlrTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIteVlrTotal.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblIteVlrTotal.Properties.Appearance.Options.UseBackColor = true;
            this.lblIteVlrTotal.Properties.Appearance.Options.UseFont = true;
            this.lblIteVlrTotal.Properties.Appearance.Options.UseForeColor = true;
            this.lblIteVlrTotal.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblIteVlrTotal.Properties.ReadOnly = true;
            this.lblIteVlrTotal.Size = new System.Drawing.Size(110, 20);
            this.lblIteVlrTotal.TabIndex = 5;
            this.lblIteVlrTotal.TabStop = false;
            // 
            // btnSalvarItemBalanca
            // 
            this.btnSalvarItemBalanca.Appearance.Options.UseTextOptions = true;
            this.btnSalvarItemBalanca.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSalvarItemBalanca.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSalvarItemBalanca.Location = new System.Drawing.Point(253, 27);
            this.btnSalvarItemBalanca.Margin = new System.Windows.Forms.Padding(0);
            this.btnSalvarItemBalanca.Name = "btnSalvarItemBalanca";
            this.btnSalvarItemBalanca.Size = new System.Drawing.Size(79, 20);
            this.btnSalvarItemBalanca.TabIndex = 13;
            this.btnSalvarItemBalanca.TabStop = false;
            this.btnSalvarItemBalanca.Tag = "-1";
            this.btnSalvarItemBalanca.Text = "SalvarItemBalanca";
            this.btnSalvarItemBalanca.ToolTip = "Salvar Item Balança (este botão não é mostrado)";
            this.btnSalvarItemBalanca.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            this.btnSalvarItemBalanca.Click += new System.EventHandler(this.btnSalvarItemBalanca_Click);
            // 
            // pnlTotais
            // 
            this.pnlTotais.Controls.Add(this.lkpHandleIntegracao);
            this.pnlTotais.Controls.Add(this.lkpIndicadorPresenca);
            this.pnlTotais.Controls.Add(this.lblPercAcresc);
            this.pnlTotais.Controls.Add(this.lblAcrescimo);
            this.pnlTotais.Controls.Add(this.edtTotVlrAcrescimo);
            this.pnlTotais.Controls.Add(this.edtTotPercAcrescimo);
            this.pnlTotais.Controls.Add(this.lblIndicadorPresenca);
            this.pnlTotais.Controls.Add(this.lblTransportadora);
            this.pnlTotais.Controls.Add(this.lkpTransportadora);
            this.pnlTotais.Controls.Add(this.lblTotFrete);
            this.pnlTotais.Controls.Add(this.edtTotFrete);
            this.pnlTotais.Controls.Add(this.pnlOperacao);
            this.pnlTotais.Controls.Add(this.edtTotQtdItensDev);
            this.pnlTotais.Controls.Add(this.lkpTipoNota);
            this.pnlTotais.Controls.Add(this.lblUsuario);
            this.pnlTotais.Controls.Add(this.edtNomeUsuario);
            this.pnlTotais.Controls.Add(this.lblPercDesc);
            this.pnlTotais.Controls.Add(this.lblTotSubTotal);
            this.pnlTotais.Controls.Add(this.lblTotDescItem);
            this.pnlTotais.Controls.Add(this.lblTotVendaBruta);
            this.pnlTotais.Controls.Add(this.lblDesconto);
            this.pnlTotais.Controls.Add(this.lblTotDevolucao);
            this.pnlTotais.Controls.Add(this.lblTotPedido);
            this.pnlTotais.Controls.Add(this.edtTotQtdItens);
            this.pnlTotais.Controls.Add(this.edtTotDevolucao);
            this.pnlTotais.Controls.Add(this.edtTotPedido);
            this.pnlTotais.Controls.Add(this.edtTotVlrDesconto);
            this.pnlTotais.Controls.Add(this.edtTotSubTotal);
            this.pnlTotais.Controls.Add(this.edtTotDescItens);
            this.pnlTotais.Controls.Add(this.edtTotVendaBruta);
            this.pnlTotais.Controls.Add(this.edtTotPercDesconto);
            this.pnlTotais.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTotais.Location = new System.Drawing.Point(2, 368);
            this.pnlTotais.Name = "pnlTotais";
            this.pnlTotais.Size = new System.Drawing.Size(777, 162);
            this.pnlTotais.TabIndex = 2;
            // 
            // lkpHandleIntegracao
            // 
            this.lkpHandleIntegracao.Location = new System.Drawing.Point(255, 8);
            this.lkpHandleIntegracao.Name = "lkpHandleIntegracao";
            this.lkpHandleIntegracao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpHandleIntegracao.Size = new System.Drawing.Size(171, 20);
            this.lkpHandleIntegracao.StyleController = this.styleController;
            this.lkpHandleIntegracao.TabIndex = 1;
            this.lkpHandleIntegracao.ToolTip = "Informar o Intermediador";
            this.lkpHandleIntegracao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            this.lkpHandleIntegracao.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpHandleIntegracao_ButtonClick);
            this.lkpHandleIntegracao.Leave += new System.EventHandler(this.lkpHandleIntegracao_Leave);
            // 
            // lkpIndicadorPresenca
            // 
            this.lkpIndicadorPresenca.Location = new System.Drawing.Point(109, 90);
            this.lkpIndicadorPresenca.Name = "lkpIndicadorPresenca";
            this.lkpIndicadorPresenca.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lkpIndicadorPresenca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.lkpIndicadorPresenca.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lkpIndicadorPresenca.Size = new System.Drawing.Size(316, 20);
            this.lkpIndicadorPresenca.StyleController = this.styleController;
            this.lkpIndicadorPresenca.TabIndex = 3;
            this.lkpIndicadorPresenca.ToolTip = "Indicador de presença do comprador no estabelecimento comercial no momento da ope" +
    "ração";
            this.lkpIndicadorPresenca.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            this.lkpIndicadorPresenca.Validated += new System.EventHandler(this.lkpIndicadorPresenca_Validated);
            // 
            // lblPercAcresc
            // 
            this.lblPercAcresc.EditValue = " %";
            this.lblPercAcresc.Location = new System.Drawing.Point(625, 101);
            this.lblPercAcresc.Name = "lblPercAcresc";
            this.lblPercAcresc.Properties.Appearance.BackColor = System.Drawing.Color.Silver;
            this.lblPercAcresc.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPercAcresc.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lblPercAcresc.Properties.Appearance.Options.UseBackColor = true;
            this.lblPercAcresc.Properties.Appearance.Options.UseFont = true;
            this.lblPercAcresc.Properties.Appearance.Options.UseForeColor = true;
            this.lblPercAcresc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblPercAcresc.Properties.ReadOnly = true;
            this.lblPercAcresc.Size = new System.Drawing.Size(28, 20);
            this.lblPercAcresc.TabIndex = 26;
            this.lblPercAcresc.TabStop = false;
            // 
            // lblAcrescimo
            // 
            this.lblAcrescimo.EditValue = "Acréscimo";
            this.lblAcrescimo.Location = new System.Drawing.Point(502, 101);
            this.lblAcrescimo.Name = "lblAcrescimo";
            this.lblAcrescimo.Properties.Appearance.BackColor = System.Drawing.Color.Silver;
            this.lblAcrescimo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAcrescimo.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lblAcrescimo.Properties.Appearance.Options.UseBackColor = true;
            this.lblAcrescimo.Properties.Appearance.Options.UseFont = true;
            this.lblAcrescimo.Properties.Appearance.Options.UseForeColor = true;
            this.lblAcrescimo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblAcrescimo.Properties.ReadOnly = true;
            this.lblAcrescimo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblAcrescimo.Size = new System.Drawing.Size(73, 20);
            this.lblAcrescimo.TabIndex = 24;
            this.lblAcrescimo.TabStop = false;
            // 
            // edtTotVlrAcrescimo
            // 
            this.edtTotVlrAcrescimo.EditValue = 0m;
            this.edtTotVlrAcrescimo.Location = new System.Drawing.Point(653, 101);
            this.edtTotVlrAcrescimo.Name = "edtTotVlrAcrescimo";
            this.edtTotVlrAcrescimo.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.edtTotVlrAcrescimo.Properties.Appearance.Options.UseForeColor = true;
            this.edtTotVlrAcrescimo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edtTotVlrAcrescimo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtTotVlrAcrescimo.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotVlrAcrescimo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotVlrAcrescimo.Properties.EditFormat.FormatString = "N02";
            this.edtTotVlrAcrescimo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotVlrAcrescimo.Properties.Mask.EditMask = "N02";
            this.edtTotVlrAcrescimo.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtTotVlrAcrescimo.Size = new System.Drawing.Size(110, 20);
            this.edtTotVlrAcrescimo.StyleController = this.styleController;
            this.edtTotVlrAcrescimo.TabIndex = 27;
            this.edtTotVlrAcrescimo.Validated += new System.EventHandler(this.edtTotVlrAcrescimo_Validated);
            // 
            // edtTotPercAcrescimo
            // 
            this.edtTotPercAcrescimo.EditValue = 0m;
            this.edtTotPercAcrescimo.Location = new System.Drawing.Point(575, 101);
            this.edtTotPercAcrescimo.Name = "edtTotPercAcrescimo";
            this.edtTotPercAcrescimo.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.edtTotPercAcrescimo.Properties.Appearance.Options.UseForeColor = true;
            this.edtTotPercAcrescimo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edtTotPercAcrescimo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtTotPercAcrescimo.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotPercAcrescimo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotPercAcrescimo.Properties.EditFormat.FormatString = "N02";
            this.edtTotPercAcrescimo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotPercAcrescimo.Properties.Mask.EditMask = "N02";
            this.edtTotPercAcrescimo.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtTotPercAcrescimo.Size = new System.Drawing.Size(50, 20);
            this.edtTotPercAcrescimo.StyleController = this.styleController;
            this.edtTotPercAcrescimo.TabIndex = 25;
            this.edtTotPercAcrescimo.Validated += new System.EventHandler(this.edtTotPercAcrescimo_Validated);
            // 
            // lblIndicadorPresenca
            // 
            this.lblIndicadorPresenca.EditValue = ": Indic. Presença";
            this.lblIndicadorPresenca.Location = new System.Drawing.Point(8, 90);
            this.lblIndicadorPresenca.Name = "lblIndicadorPresenca";
            this.lblIndicadorPresenca.Properties.Appearance.BackColor = System.Drawing.Color.Silver;
            this.lblIndicadorPresenca.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIndicadorPresenca.Properties.Appearance.Options.UseBackColor = true;
            this.lblIndicadorPresenca.Properties.Appearance.Options.UseFont = true;
            this.lblIndicadorPresenca.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblIndicadorPresenca.Properties.ReadOnly = true;
            this.lblIndicadorPresenca.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblIndicadorPresenca.Size = new System.Drawing.Size(101, 20);
            this.lblIndicadorPresenca.TabIndex = 2;
            this.lblIndicadorPresenca.TabStop = false;
            // 
            // lblTransportadora
            // 
            this.lblTransportadora.EditValue = ":Transportadora";
            this.lblTransportadora.Location = new System.Drawing.Point(8, 110);
            this.lblTransportadora.Name = "lblTransportadora";
            this.lblTransportadora.Properties.Appearance.BackColor = System.Drawing.Color.Silver;
            this.lblTransportadora.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTransportadora.Properties.Appearance.Options.UseBackColor = true;
            this.lblTransportadora.Properties.Appearance.Options.UseFont = true;
            this.lblTransportadora.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblTransportadora.Properties.ReadOnly = true;
            this.lblTransportadora.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblTransportadora.Size = new System.Drawing.Size(101, 20);
            this.lblTransportadora.TabIndex = 4;
            this.lblTransportadora.TabStop = false;
            // 
            // lkpTransportadora
            // 
            this.lkpTransportadora.Location = new System.Drawing.Point(109, 110);
            this.lkpTransportadora.Name = "lkpTransportadora";
            this.lkpTransportadora.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lkpTransportadora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTransportadora.Properties.ReadOnly = true;
            this.lkpTransportadora.Size = new System.Drawing.Size(316, 20);
            this.lkpTransportadora.StyleController = this.styleController;
            this.lkpTransportadora.TabIndex = 5;
            this.lkpTransportadora.TabStop = false;
            this.lkpTransportadora.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTransportadora_ButtonClick);
            this.lkpTransportadora.Validated += new System.EventHandler(this.lkpTransportadora_Validated);
            // 
            // lblTotFrete
            // 
            this.lblTotFrete.EditValue = "Frete";
            this.lblTotFrete.Location = new System.Drawing.Point(502, 121);
            this.lblTotFrete.Name = "lblTotFrete";
            this.lblTotFrete.Properties.Appearance.BackColor = System.Drawing.Color.Silver;
            this.lblTotFrete.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotFrete.Properties.Appearance.Options.UseBackColor = true;
            this.lblTotFrete.Properties.Appearance.Options.UseFont = true;
            this.lblTotFrete.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblTotFrete.Properties.ReadOnly = true;
            this.lblTotFrete.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblTotFrete.Size = new System.Drawing.Size(151, 20);
            this.lblTotFrete.TabIndex = 28;
            this.lblTotFrete.TabStop = false;
            // 
            // edtTotFrete
            // 
            this.edtTotFrete.EditValue = 0m;
            this.edtTotFrete.Location = new System.Drawing.Point(653, 121);
            this.edtTotFrete.Name = "edtTotFrete";
            this.edtTotFrete.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.edtTotFrete.Properties.Appearance.Options.UseForeColor = true;
            this.edtTotFrete.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edtTotFrete.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtTotFrete.Properties.DisplayFormat.FormatString = "N02";
        }
    }
}
