using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.Component;
using Zalneren.Entity.Foods;
using Zalneren.Util;
using log4net;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraCharts;

namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsLancamentoCentralDelivery
    {

        private void InitializeComponentPart3()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(Zalneren.Forms.Forms.Foods.FormFoodsLancamentoCentralDelivery));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject = new DevExpress.Utils.SerializableAppearanceObject();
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            
			//
			// pnlItensTotais
			//
			pnlItensTotais.Dock = DockStyle.Bottom;
			pnlItensTotais.Location = new System.Drawing.Point(2, 277);
			pnlItensTotais.Name = "pnlItensTotais";
			pnlItensTotais.Size = new System.Drawing.Size(811, 62);
			pnlItensTotais.TabIndex = 0;
			//
			// pnlDelivery
			//
			pnlDelivery.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			pnlDelivery.Controls.Add(edtValorFrete);
			pnlDelivery.Controls.Add(chkRetirarNoBalcao);
			pnlDelivery.Controls.Add(lkpTransportadora);
			pnlDelivery.Controls.Add(lblTransportador);
			pnlDelivery.Controls.Add(lblVlrFrete);
			pnlDelivery.Dock = DockStyle.Left;
			pnlDelivery.Location = new System.Drawing.Point(0, 0);
			pnlDelivery.Name = "pnlDelivery";
			pnlDelivery.Size = new System.Drawing.Size(397, 62);
			pnlDelivery.TabIndex = 18;
			// 
			// edtValorFrete
			// 
			edtValorFrete.EditValue = new decimal(0);
			edtValorFrete.Location = new System.Drawing.Point(294, 31);
			edtValorFrete.Name = "edtValorFrete";
			edtValorFrete.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
			edtValorFrete.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			edtValorFrete.Properties.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
			edtValorFrete.Properties.Appearance.Options.UseBackColor = true;
			edtValorFrete.Properties.Appearance.Options.UseFont = true;
			edtValorFrete.Properties.Appearance.Options.UseForeColor = true;
			edtValorFrete.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
			edtValorFrete.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			edtValorFrete.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			edtValorFrete.Properties.AppearanceReadOnly.Options.UseFont = true;
			edtValorFrete.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			edtValorFrete.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OK, "", -1, true, false, false, editorButtonImageOptions, new KeyShortcut(Keys.None), serializableAppearanceObject, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			edtValorFrete.Properties.DisplayFormat.FormatString = "N02";
			edtValorFrete.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			edtValorFrete.Properties.EditFormat.FormatString = "N02";
			edtValorFrete.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			edtValorFrete.Properties.Mask.EditMask = "N02";
			edtValorFrete.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
			edtValorFrete.Size = new System.Drawing.Size(81, 26);
			edtValorFrete.StyleController = styleController;
			edtValorFrete.TabIndex = 22;
			edtValorFrete.Leave += new System.EventHandler(this.edtValorFrete_Leave);
			// 
			// chkRetirarNoBalcao
			// 
			chkRetirarNoBalcao.Location = new System.Drawing.Point(141, 8);
			chkRetirarNoBalcao.MenuManager = barmMenu;
			chkRetirarNoBalcao.Name = "chkRetirarNoBalcao";
			chkRetirarNoBalcao.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			chkRetirarNoBalcao.Properties.Appearance.Options.UseFont = true;
			chkRetirarNoBalcao.Properties.Caption = "Retirar no Balcão";
			chkRetirarNoBalcao.Size = new System.Drawing.Size(142, 23);
			chkRetirarNoBalcao.StyleController = styleController;
			chkRetirarNoBalcao.TabIndex = 14;
			chkRetirarNoBalcao.ToolTip = "Indica que o pedido será retirado no balcão (Ctrl+R)";
			chkRetirarNoBalcao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Asterisk;
			chkRetirarNoBalcao.CheckStateChanged += new EventHandler(chkRetirarNoBalcao_CheckStateChanged);
			// 
			// lkpTransportadora
			// 
			lkpTransportadora.EditValue = hintEntregador;
			lkpTransportadora.Location = new System.Drawing.Point(6, 32);
			lkpTransportadora.Name = "lkpTransportadora";
			lkpTransportadora.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			lkpTransportadora.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
			lkpTransportadora.Properties.Appearance.Options.UseFont = true;
			lkpTransportadora.Properties.Appearance.Options.UseForeColor = true;
			editorButtonImageOptions3.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions8.Image")));
			lkpTransportadora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {            
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, editorButtonImageOptions2, new KeyShortcut(Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions3, new KeyShortcut(Keys.Control | Keys.F5), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			lkpTransportadora.Size = new System.Drawing.Size(275, 26);
			lkpTransportadora.StyleController = styleController;
			lkpTransportadora.TabIndex = 13;
			lkpTransportadora.ToolTip = "Busca o entregador pelo controle ou nome (Ctrl+F5)";
			lkpTransportadora.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Asterisk;
			lkpTransportadora.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(lkpTransportadora_ButtonClick);
			lkpTransportadora.Enter += new System.EventHandler(lkpTransportadora_Enter);
			lkpTransportadora.Validated += new System.EventHandler(lkpTransportadora_Validated);
			// 
			// lblTransportador
			// 
			lblTransportador.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			lblTransportador.Appearance.ForeColor = System.Drawing.Color.Black;
			lblTransportador.Appearance.Options.UseFont = true;
			lblTransportador.Appearance.Options.UseForeColor = true;
			lblTransportador.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			lblTransportador.Location = new System.Drawing.Point(6, 8);
			lblTransportador.Name = "lblTransportador";
			lblTransportador.Size = new System.Drawing.Size(90, 19);
			lblTransportador.TabIndex = 12;
			lblTransportador.Text = "Entregador:";
			// 
			// lblVlrFrete
			// 
			this.lblVlrFrete.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			this.lblVlrFrete.Appearance.ForeColor = System.Drawing.Color.Black;
			this.lblVlrFrete.Appearance.Options.UseFont = true;
			this.lblVlrFrete.Appearance.Options.UseForeColor = true;
			this.lblVlrFrete.Appearance.Options.UseTextOptions = true;
			this.lblVlrFrete.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblVlrFrete.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblVlrFrete.Location = new System.Drawing.Point(294, 8);
			this.lblVlrFrete.Name = "lblVlrFrete";
			this.lblVlrFrete.Size = new System.Drawing.Size(81, 19);
			this.lblVlrFrete.TabIndex = 16;
			this.lblVlrFrete.Text = "Valor frete:";
            // 
            // pnlBalcao
            // 
            this.pnlBalcao.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBalcao.Controls.Add(this.edtValorAcrescimo);
            this.pnlBalcao.Controls.Add(this.edtValorDesconto);
            this.pnlBalcao.Controls.Add(this.lblTotAcrescimo);
            this.pnlBalcao.Controls.Add(this.lblTotDesconto);
            this.pnlBalcao.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlBalcao.Location = new System.Drawing.Point(378, 0);
            this.pnlBalcao.Name = "pnlBalcao";
            this.pnlBalcao.Size = new System.Drawing.Size(215, 62);
            this.pnlBalcao.TabIndex = 19;
            // 
            // edtValorAcrescimo
            // 
            this.edtValorAcrescimo.EditValue = new decimal(0);
            this.edtValorAcrescimo.Location = new System.Drawing.Point(112, 31);
            this.edtValorAcrescimo.Name = "edtValorAcrescimo";
            this.edtValorAcrescimo.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.edtValorAcrescimo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.edtValorAcrescimo.Properties.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.edtValorAcrescimo.Properties.Appearance.Options.UseBackColor = true;
            this.edtValorAcrescimo.Properties.Appearance.Options.UseFont = true;
            this.edtValorAcrescimo.Properties.Appearance.Options.UseForeColor = true;
            this.edtValorAcrescimo.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.edtValorAcrescimo.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.edtValorAcrescimo.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtValorAcrescimo.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.edtValorAcrescimo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.edtValorAcrescimo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OK, "", -1, true, false, false, editorButtonImageOptions4, new KeyShortcut(Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtValorAcrescimo.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorAcrescimo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorAcrescimo.Properties.EditFormat.FormatString = "N02";
            this.edtValorAcrescimo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorAcrescimo.Properties.Mask.EditMask = "N02";
            this.edtValorAcrescimo.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtValorAcrescimo.Size = new System.Drawing.Size(93, 26);
            this.edtValorAcrescimo.StyleController = this.styleController;
            this.edtValorAcrescimo.TabIndex = 17;
            this.edtValorAcrescimo.Leave += new System.EventHandler(this.edtValorAcrescimo_Leave);
            // 
            // edtValorDesconto
            // 
            this.edtValorDesconto.EditValue = new decimal(0);
            this.edtValorDesconto.Location = new System.Drawing.Point(5, 31);
            this.edtValorDesconto.Name = "edtValorDesconto";
            this.edtValorDesconto.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.edtValorDesconto.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.edtValorDesconto.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(103)))), ((int)(((byte)(102)))));
            this.edtValorDesconto.Properties.Appearance.Options.UseBackColor = true;
            this.edtValorDesconto.Properties.Appearance.Options.UseFont = true;
            this.edtValorDesconto.Properties.Appearance.Options.UseForeColor = true;
            this.edtValorDesconto.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.edtValorDesconto.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.edtValorDesconto.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(103)))), ((int)(((byte)(102)))));
            this.edtValorDesconto.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtValorDesconto.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.edtValorDesconto.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edtValorDesconto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.edtValorDesconto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OK, "", -1, true, false, false, editorButtonImageOptions5, new KeyShortcut(Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtValorDesconto.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorDesconto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorDesconto.Properties.EditFormat.FormatString = "N02";
            this.edtValorDesconto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorDesconto.Properties.Mask.EditMask = "N02";
            this.edtValorDesconto.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtValorDesconto.Size = new System.Drawing.Size(96, 26);
            this.edtValorDesconto.StyleController = this.styleController;
            this.edtValorDesconto.TabIndex = 15;
            this.edtValorDesconto.Leave += new System.EventHandler(this.edtValorDesconto_Leave);
            // 
            // lblTotAcrescimo
            // 
            this.lblTotAcrescimo.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblTotAcrescimo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTotAcrescimo.Appearance.Options.UseFont = true;
            this.lblTotAcrescimo.Appearance.Options.UseForeColor = true;
            this.lblTotAcrescimo.Appearance.Options.UseTextOptions = true;
            this.lblTotAcrescimo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotAcrescimo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTotAcrescimo.Location = new System.Drawing.Point(112, 6);
            this.lblTotAcrescimo.Name = "lblTotAcrescimo";
            this.lblTotAcrescimo.Size = new System.Drawing.Size(93, 18);
            this.lblTotAcrescimo.TabIndex = 16;
            this.lblTotAcrescimo.Text = "Acréscimos:";
            // 
            // lblTotDesconto
            // 
            this.lblTotDesconto.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblTotDesconto.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTotDesconto.Appearance.Options.UseFont = true;
            this.lblTotDesconto.Appearance.Options.UseForeColor = true;
            this.lblTotDesconto.Appearance.Options.UseTextOptions = true;
            this.lblTotDesconto.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotDesconto.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTotDesconto.Location = new System.Drawing.Point(5, 6);
            this.lblTotDesconto.Name = "lblTotDesconto";
            this.lblTotDesconto.Size = new System.Drawing.Size(96, 18);
            this.lblTotDesconto.TabIndex = 14;
            this.lblTotDesconto.Text = "Descontos:";
            // 
            // pnlTotais
            // 
            this.pnlTotais.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlTotais.Controls.Add(this.lblTotPedido);
            this.pnlTotais.Controls.Add(this.lblTotalPedido);
            this.pnlTotais.Controls.Add(this.lblTotalProdutos);
            this.pnlTotais.Controls.Add(this.lblTotProdutos);
            this.pnlTotais.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlTotais.Location = new System.Drawing.Point(593, 0);
            this.pnlTotais.Name = "pnlTotais";
            this.pnlTotais.Size = new System.Drawing.Size(218, 62);
            this.pnlTotais.TabIndex = 20;
            // 
            // lblTotPedido
            // 
            this.lblTotPedido.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblTotPedido.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTotPedido.Appearance.Options.UseFont = true;
            this.lblTotPedido.Appearance.Options.UseForeColor = true;
            this.lblTotPedido.Appearance.Options.UseTextOptions = true;
            this.lblTotPedido.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotPedido.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTotPedido.Location = new System.Drawing.Point(112, 6);
            this.lblTotPedido.Name = "lblTotPedido";
            this.lblTotPedido.Size = new System.Drawing.Size(98, 20);
            this.lblTotPedido.TabIndex = 10;
            this.lblTotPedido.Text = "Total:";
            // 
            // lblTotalPedido
            // 
            this.lblTotalPedido.Appearance.BackColor = System.Drawing.Color.RoyalBlue;
            this.lblTotalPedido.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblTotalPedido.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblTotalPedido.Appearance.Options.UseBackColor = true;
            this.lblTotalPedido.Appearance.Options.UseFont = true;
            this.lblTotalPedido.Appearance.Options.UseForeColor = true;
            this.lblTotalPedido.Appearance.Options.UseTextOptions = true;
            this.lblTotalPedido.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotalPedido.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTotalPedido.Location = new System.Drawing.Point(112, 31);
            this.lblTotalPedido.Name = "lblTotalPedido";
            this.lblTotalPedido.Size = new System.Drawing.Size(98, 26);
            this.lblTotalPedido.TabIndex = 11;
            this.lblTotalPedido.Text = "0,00";
            // 
            // lblTotalProdutos
            // 
            this.lblTotalProdutos.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblTotalProdutos.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTotalProdutos.Appearance.Options.UseFont = true;
            this.lblTotalProdutos.Appearance.Options.UseForeColor = true;
            this.lblTotalProdutos.Appearance.Options.UseTextOptions = true;
            this.lblTotalProdutos.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotalProdutos.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTotalProdutos.Location = new System.Drawing.Point(7, 31);
            this.lblTotalProdutos.Name = "lblTotalProdutos";
            this.lblTotalProdutos.Size = new System.Drawing.Size(98, 26);
            this.lblTotalProdutos.TabIndex = 9;
            this.lblTotalProdutos.Text = "0,00";
            // 
            // lblTotProdutos
            // 
            this.lblTotProdutos.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblTotProdutos.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTotProdutos.Appearance.Options.UseFont = true;
            this.lblTotProdutos.Appearance.Options.UseForeColor = true;
            this.lblTotProdutos.Appearance.Options.UseTextOptions = true;
            this.lblTotProdutos.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotProdutos.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTotProdutos.Location = new System.Drawing.Point(7, 8);
            this.lblTotProdutos.Name = "lblTotProdutos";
            this.lblTotProdutos.Size = new System.Drawing.Size(94, 17);
            this.lblTotProdutos.TabIndex = 8;
            this.lblTotProdutos.Text = "Produtos:";
            // 
            // pnlBotoesOperacoes
            // 
            this.pnlBotoesOperacoes.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.pnlBotoesOperacoes.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.pnlBotoesOperacoes.Appearance.Options.UseBackColor = true;
            this.pnlBotoesOperacoes.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBotoesOperacoes.Controls.Add(this.btnItensExcluidos);
            this.pnlBotoesOperacoes.Controls.Add(this.btnAgendar);
            this.pnlBotoesOperacoes.Controls.Add(this.lblSenhaBalcao);
            this.pnlBotoesOperacoes.Controls.Add(this.btnPedidos);
            this.pnlBotoesOperacoes.Controls.Add(this.btnProdutos);
            this.pnlBotoesOperacoes.Controls.Add(this.btnCadastroCliente);
            this.pnlBotoesOperacoes.Controls.Add(this.btnExtratoPedido);
            this.pnlBotoesOperacoes.Controls.Add(this.btnFaturarPedido);
            this.pnlBotoesOperacoes.Controls.Add(this.btnSalvarPedido);
            this.pnlBotoesOperacoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBotoesOperacoes.Location = new System.Drawing.Point(2, 339);
            this.pnlBotoesOperacoes.Name = "pnlBotoesOperacoes";
            this.pnlBotoesOperacoes.Size = new System.Drawing.Size(811, 50);
            this.pnlBotoesOperacoes.TabIndex = 18;
            // 
            // btnItensExcluidos
            // 
            this.btnItensExcluidos.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnItensExcluidos.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnItensExcluidos.Appearance.Options.UseBackColor = true;
            this.btnItensExcluidos.Appearance.Options.UseFont = true;
            this.btnItensExcluidos.Appearance.Options.UseTextOptions = true;
            this.btnItensExcluidos.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnItensExcluidos.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnItensExcluidos.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnItensExcluidos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnItensExcluidos.ImageOptions.Image")));
            this.btnItensExcluidos.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnItensExcluidos.Location = new System.Drawing.Point(725, 0);
            this.btnItensExcluidos.Margin = new System.Windows.Forms.Padding(0);
            this.btnItensExcluidos.Name = "btnItensExcluidos";
            this.btnItensExcluidos.Size = new System.Drawing.Size(86, 50);
            this.btnItensExcluidos.TabIndex = 10;
            this.btnItensExcluidos.Tag = "-1";
            this.btnItensExcluidos.Text = "Itens Exc";
            this.btnItensExcluidos.ToolTip = "Itens Excluídos";
            this.btnItensExcluidos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Asterisk;
            this.btnItensExcluidos.Visible = false;
            this.btnItensExcluidos.Click += new System.EventHandler(this.btnItensExcluidos_Click);
            // 
            // btnAgendar
            // 
            this.btnAgendar.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnAgendar.Appearance.Options.UseFont = true;
            this.btnAgendar.Appearance.Options.UseTextOptions = true;
            this.btnAgendar.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnAgendar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnAgendar.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAgendar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.food_opcoes;
            this.btnAgendar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnAgendar.Location = new System.Drawing.Point(621, 0);
            this.btnAgendar.Margin = new System.Windows.Forms.Padding(0);
            this.btnAgendar.Name = "btnAgendar";
            this.btnAgendar.Size = new System.Drawing.Size(104, 50);
            this.btnAgendar.TabIndex = 9;
            this.btnAgendar.Tag = "-1";
            this.btnAgendar.Text = "F8-Agendar";
            this.btnAgendar.ToolTip = "Agendar o pedido";
            this.btnAgendar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Asterisk;
            this.btnAgendar.Visible = false;
            this.btnAgendar.Click += new System.EventHandler(this.btnAgendar_Click);
            // 
            // lblSenhaBalcao
            // 
            this.lblSenhaBalcao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSenhaBalcao.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblSenhaBalcao.Appearance.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.lblSenhaBalcao.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblSenhaBalcao.Appearance.Options.UseBackColor = true;
            this.lblSenhaBalcao.Appearance.Options.UseFont = true;
            this.lblSenhaBalcao.Appearance.Options.UseForeColor = true;
            this.lblSenhaBalcao.Appearance.Options.UseTextOptions = true;
            this.lblSenhaBalcao.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblSenhaBalcao.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblSenhaBalcao.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblSenhaBalcao.Location = new System.Drawing.Point(669, 15);
            this.lblSenhaBalcao.Name = "lblSenhaBalcao";
            this.lblSenhaBalcao.Size = new System.Drawing.Size(134, 32);
            this.lblSenhaBalcao.TabIndex = 8;
            this.lblSenhaBalcao.Text = "Senha: 0000";
            this.lblSenhaBalcao.Visible = false;
            // 
            // btnPedidos
            // 
            this.btnPedidos.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnPedidos.Appearance.Options.UseFont = true;
            this.btnPedidos.Appearance.Options.UseTextOptions = true;
            this.btnPedidos.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnPedidos.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnPedidos.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPedidos.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.food_pedidos;
            this.btnPedidos.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnPedidos.Location = new System.Drawing.Point(508, 0);
            this.btnPedidos.Margin = new System.Windows.Forms.Padding(0);
            this.btnPedidos.Name = "btnPedidos";
            this.btnPedidos.Size = new System.Drawing.Size(113, 50);
            this.btnPedidos.TabIndex = 5;
            this.btnPedidos.Tag = "-1";
            this.btnPedidos.Text = "F11-Pedidos";
            this.btnPedidos.ToolTip = "Abrir listagem de pedidos";
            this.btnPedidos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Asterisk;
            this.btnPedidos.Click += new System.EventHandler(this.btnPedidos_Click);
            // 
            // btnProdutos
            // 
            this.btnProdutos.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnProdutos.Appearance.Options.UseFont = true;
            this.btnProdutos.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnProdutos.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnProdutos.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.food_produtos;
            this.btnProdutos.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnProdutos.Location = new System.Drawing.Point(395, 0);
            this.btnProdutos.Margin = new System.Windows.Forms.Padding(0);
            this.btnProdutos.Name = "btnProdutos";
            this.btnProdutos.Size = new System.Drawing.Size(113, 50);
            this.btnProdutos.TabIndex = 4;
            this.btnProdutos.Tag = "-1";
            this.btnProdutos.Text = "F5-Produtos";
            this.btnProdutos.ToolTip = "Abrir listagem de produtos";
            this.btnProdutos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Asterisk;
            this.btnProdutos.Click += new System.EventHandler(this.btnProdutos_Click);
            // 
            // btnCadastroCliente
            // 
            this.btnCadastroCliente.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnCadastroCliente.Appearance.Options.UseFont = true;
            this.btnCadastroCliente.Appearance.Options.UseTextOptions = true;
            this.btnCadastroCliente.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCadastroCliente.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnCadastroCliente.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCadastroCliente.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.food_clientes;
            this.btnCadastroCliente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnCadastroCliente.Location = new System.Drawing.Point(297, 0);
            this.btnCadastroCliente.Margin = new System.Windows.Forms.Padding(0);
            this.btnCadastroCliente.Name = "btnCadastroCliente";
            this.btnCadastroCliente.Size = new System.Drawing.Size(98, 50);
            this.btnCadastroCliente.TabIndex = 3;
            this.btnCadastroCliente.Tag = "-1";
            this.btnCadastroCliente.Text = "F4-Cliente";
            this.btnCadastroCliente.ToolTip = "Abrir cadastro rápido de cliente";
            this.btnCadastroCliente.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Asterisk;
            this.btnCadastroCliente.Click += new System.EventHandler(this.btnCadastroCliente_Click);
            // 
            // btnExtratoPedido
            // 
            this.btnExtratoPedido.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnExtratoPedido.Appearance.Options.UseFont = true;
            this.btnExtratoPedido.Appearance.Options.UseTextOptions = true;
            this.btnExtratoPedido.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnExtratoPedido.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnExtratoPedido.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnExtratoPedido.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.food_extrato;
            this.btnExtratoPedido.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnExtratoPedido.Location = new System.Drawing.Point(194, 0);
            this.btnExtratoPedido.Margin = new System.Windows.Forms.Padding(0);
            this.btnExtratoPedido.Name = "btnExtratoPedido";
            this.btnExtratoPedido.Size = new System.Drawing.Size(103, 50);
            this.btnExtratoPedido.TabIndex = 2;
            this.btnExtratoPedido.Tag = "-1";
            this.btnExtratoPedido.Text = "F6-Extrato";
            this.btnExtratoPedido.ToolTip = "Extrato do pedido (o pedido será salvo).";
            this.btnExtratoPedido.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Asterisk;
            this.btnExtratoPedido.Click += new System.EventHandler(this.btnExtratoPedido_Click);
            // 
            // btnFaturarPedido
            // 
            this.btnFaturarPedido.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnFaturarPedido.Appearance.Options.UseFont = true;
            this.btnFaturarPedido.Appearance.Options.UseTextOptions = true;
            this.btnFaturarPedido.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnFaturarPedido.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnFaturarPedido.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnFaturarPedido.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.food_faturar;
            this.btnFaturarPedido.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnFaturarPedido.Location = new System.Drawing.Point(87, 0);
            this.btnFaturarPedido.Margin = new System.Windows.Forms.Padding(0);
            this.btnFaturarPedido.Name = "btnFaturarPedido";
            this.btnFaturarPedido.Size = new System.Drawing.Size(107, 50);
            this.btnFaturarPedido.TabIndex = 1;
            this.btnFaturarPedido.Tag = "-1";
            this.btnFaturarPedido.Text = "F10-Faturar";
            this.btnFaturarPedido.ToolTip = "Faturar o pedido";
            this.btnFaturarPedido.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Asterisk;
            this.btnFaturarPedido.Click += new System.EventHandler(this.btnFaturarPedido_Click);
            // 
            // btnSalvarPedido
            // 
            this.btnSalvarPedido.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnSalvarPedido.Appearance.Options.UseFont = true;
            this.btnSalvarPedido.Appearance.Options.UseTextOptions = true;
            this.btnSalvarPedido.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSalvarPedido.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnSalvarPedido.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSalvarPedido.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.food_salvar;
            this.btnSalvarPedido.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnSalvarPedido.Location = new System.Drawing.Point(0, 0);
            this.btnSalvarPedido.Margin = new System.Windows.Forms.Padding(0);
            this.btnSalvarPedido.Name = "btnSalvarPedido";
            this.btnSalvarPedido.Size = new System.Drawing.Size(87, 50);
            this.btnSalvarPedido.TabIndex = 0;
            this.btnSalvarPedido.Tag = "-1";
            this.btnSalvarPedido.Text = "F3-Salvar";
            this.btnSalvarPedido.ToolTip = "Salvar o pedido";
            this.btnSalvarPedido.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Asterisk;
            this.btnSalvarPedido.Click += new System.EventHandler(this.btnSalvarPedido_Click);
            // 
            // pnlUltimosPedidos
            // 
            this.pnlUltimosPedidos.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlUltimosPedidos.Controls.Add(this.grdUltimosPedidos);
            this.pnlUltimosPedidos.Controls.Add(this.pnlUltimosProdutos);
            this.pnlUltimosPedidos.Controls.Add(this.pnlGridUltimosProdutos);
            this.pnlUltimosPedidos.Controls.Add(this.pnlTotaisUltPedidos);
            this.pnlUltimosPedidos.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlUltimosPedidos.Location = new System.Drawing.Point(817, 48);
            this.pnlUltimosPedidos.Name = "pnlUltimosPedidos";
            this.pnlUltimosPedidos.Size = new System.Drawing.Size(200, 391);
            this.pnlUltimosPedidos.TabIndex = 2;
            //
            // grdUltimosPedidos
            //
            this.grdUltimosPedidos.ContextMenuStrip = this.cmsGridUltimosPedidos;
            this.grdUltimosPedidos.DataSource = this.bsUltimosPedidos;
            this.grdUltimosPedidos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdUltimosPedidos.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdUltimosPedidos.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdUltimosPedidos.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdUltimosPedidos.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdUltimosPedidos.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdUltimosPedidos.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdUltimosPedidos.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdUltimosPedidos.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdUltimosPedidos.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdUltimosPedidos.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdUltimosPedidos.Location = new System.Drawing.Point(0, 23);
            this.grdUltimosPedidos.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdUltimosPedidos.MainView = this.grdvwUltimosPedidos;
            this.grdUltimosPedidos.Name = "grdUltimosPedidos";
            this.grdUltimosPedidos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonDetalhePedido});
            this.grdUltimosPedidos.Size = new System.Drawing.Size(200, 177);
            this.grdUltimosPedidos.TabIndex = 16;
            this.grdUltimosPedidos.TabStop = false;
            this.grdUltimosPedidos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwUltimosPedidos});

            // 
            // cmsGridUltimosPedidos
            // 
            this.cmsGridUltimosPedidos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniGridUltimosPedidosIncluir});
            this.cmsGridUltimosPedidos.Name = "cmsGridItens1";
            this.cmsGridUltimosPedidos.Size = new System.Drawing.Size(326, 26);
            // 
            // mniGridUltimosPedidosIncluir
            // 
            this.mniGridUltimosPedidosIncluir.Image = global::Zalneren.Forms.Properties.Resources.food_add;
            this.mniGridUltimosPedidosIncluir.Name = "mniGridUltimosPedidosIncluir";
            this.mniGridUltimosPedidosIncluir.Size = new System.Drawing.Size(325, 22);
            this.mniGridUltimosPedidosIncluir.Text = "Incluir todos itens deste pedido no pedido atual";
            this.mniGridUltimosPedidosIncluir.Click += new System.EventHandler(this.mniGridUltimosPedidosIncluir_Click);
            //
            // grdvwUltimosPedidos
            //
            this.grdvwUltimosPedidos.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.grdvwUltimosPedidos.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.grdvwUltimosPedidos.Appearance.Empty.Options.UseBackColor = true;
            this.grdvwUltimosPedidos.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.grdvwUltimosPedidos.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.grdvwUltimosPedidos.Appearance.GroupPanel.Options.UseBackColor = true;
            this.grdvwUltimosPedidos.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
        }
    }
}
