using DevExpress.XtraEditors;
using DevExpress.Utils;
namespace Zalneren.Forms.Forms.FrenteLoja {
	public partial class FormFrenteLojaLancamento : Zalneren.Forms.FormBase {
		private void InitializeComponentPart5() {
pnlTotaisRecbto.Controls.Add(this.lblAcrescimo2);
			this.pnlTotaisRecbto.Controls.Add(this.edtTotVlrAcrescimo2);
			this.pnlTotaisRecbto.Controls.Add(this.edtTotPercAcrescimo2);
			this.pnlTotaisRecbto.Controls.Add(this.lblPercAcresc2);
			this.pnlTotaisRecbto.Controls.Add(this.edtTotFrete2);
			this.pnlTotaisRecbto.Controls.Add(this.lblTotFrete2);
			this.pnlTotaisRecbto.Controls.Add(this.edtTotQtdItensDev2);
			this.pnlTotaisRecbto.Controls.Add(this.lblTotDevolucao2);
			this.pnlTotaisRecbto.Controls.Add(this.edtTotDevolucao2);
			this.pnlTotaisRecbto.Controls.Add(this.edtValorTroco2);
			this.pnlTotaisRecbto.Controls.Add(this.edtTotalRecebido2);
			this.pnlTotaisRecbto.Controls.Add(this.edtTotItensPedido2);
			this.pnlTotaisRecbto.Controls.Add(this.edtTotalRecebido);
			this.pnlTotaisRecbto.Controls.Add(this.edtValorTroco1);
			this.pnlTotaisRecbto.Controls.Add(this.edtTotalRecebido1);
			this.pnlTotaisRecbto.Controls.Add(this.edtTotQtdItens2);
			this.pnlTotaisRecbto.Controls.Add(this.edtValorTroco);
			this.pnlTotaisRecbto.Controls.Add(this.lblTotVendaBruta2);
			this.pnlTotaisRecbto.Controls.Add(this.lblDesconto2);
			this.pnlTotaisRecbto.Controls.Add(this.edtTotVlrDesconto2);
			this.pnlTotaisRecbto.Controls.Add(this.edtTotPercDesconto2);
			this.pnlTotaisRecbto.Controls.Add(this.lblPercDesc2);
			this.pnlTotaisRecbto.Controls.Add(this.edtTotVendaBruta2);
			this.pnlTotaisRecbto.Controls.Add(this.edtTotPedido2);
			this.pnlTotaisRecbto.Controls.Add(this.lblTotPedido2);
			this.pnlTotaisRecbto.Controls.Add(this.edtTotDescItens2);
			this.pnlTotaisRecbto.Controls.Add(this.lblTotDescItem2);
			this.pnlTotaisRecbto.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlTotaisRecbto.Location = new System.Drawing.Point(2, 168);
			this.pnlTotaisRecbto.Name = "pnlTotaisRecbto";
			this.pnlTotaisRecbto.Size = new System.Drawing.Size(268, 185);
			this.pnlTotaisRecbto.TabIndex = 2;
			// 
			// lblAcrescimo2
			// 
			this.lblAcrescimo2.EditValue = "Acréscimo";
			this.lblAcrescimo2.Location = new System.Drawing.Point(2, 83);
			this.lblAcrescimo2.Name = "lblAcrescimo2";
			this.lblAcrescimo2.Properties.Appearance.BackColor = System.Drawing.Color.Silver;
			this.lblAcrescimo2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
				((byte)(0)));
			this.lblAcrescimo2.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
			this.lblAcrescimo2.Properties.Appearance.Options.UseBackColor = true;
			this.lblAcrescimo2.Properties.Appearance.Options.UseFont = true;
			this.lblAcrescimo2.Properties.Appearance.Options.UseForeColor = true;
			this.lblAcrescimo2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.lblAcrescimo2.Properties.ReadOnly = true;
			this.lblAcrescimo2.Size = new System.Drawing.Size(67, 20);
			this.lblAcrescimo2.TabIndex = 15;
			this.lblAcrescimo2.TabStop = false;
			// 
			// edtTotVlrAcrescimo2
			// 
			this.edtTotVlrAcrescimo2.EditValue = ((decimal)(new decimal(new int[] {
																				   0,
																				   0,
																				   0,
																				   0})));
			this.edtTotVlrAcrescimo2.Location = new System.Drawing.Point(156, 83);
			this.edtTotVlrAcrescimo2.Name = "edtTotVlrAcrescimo2";
			this.edtTotVlrAcrescimo2.Properties.Appearance.BackColor = System.Drawing.Color.Silver;
			this.edtTotVlrAcrescimo2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.edtTotVlrAcrescimo2.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
			this.edtTotVlrAcrescimo2.Properties.Appearance.Options.UseBackColor = true;
			this.edtTotVlrAcrescimo2.Properties.Appearance.Options.UseFont = true;
			this.edtTotVlrAcrescimo2.Properties.Appearance.Options.UseForeColor = true;
			this.edtTotVlrAcrescimo2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.edtTotVlrAcrescimo2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																													new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true,
																																								  false, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(),
																																								  new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(),
																																								  new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(),
																																								  new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.edtTotVlrAcrescimo2.Properties.DisplayFormat.FormatString = "N02";
			this.edtTotVlrAcrescimo2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtTotVlrAcrescimo2.Properties.EditFormat.FormatString = "N02";
			this.edtTotVlrAcrescimo2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtTotVlrAcrescimo2.Properties.Mask.EditMask = "N02";
			this.edtTotVlrAcrescimo2.Properties.MaxValue = ((decimal)(new decimal(new int[] {
																				  -727379969,
																				  232,
																				  0,
																				  0})));
			this.edtTotVlrAcrescimo2.Properties.ReadOnly = true;
			this.edtTotVlrAcrescimo2.Size = new System.Drawing.Size(110, 20);
			this.edtTotVlrAcrescimo2.TabIndex = 18;
			this.edtTotVlrAcrescimo2.TabStop = false;
			this.edtTotVlrAcrescimo2.Validated += new System.EventHandler(this.edtTotVlrAcrescimo2_Validated);
			// 
			// edtTotPercAcrescimo2
			// 
			this.edtTotPercAcrescimo2.EditValue = ((decimal)(new decimal(new int[] {
																				   0,
																				   0,
																				   0,
																				   0})));
			this.edtTotPercAcrescimo2.Location = new System.Drawing.Point(69, 83);
			this.edtTotPercAcrescimo2.Name = "edtTotPercAcrescimo2";
			this.edtTotPercAcrescimo2.Properties.Appearance.BackColor = System.Drawing.Color.Silver;
			this.edtTotPercAcrescimo2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.edtTotPercAcrescimo2.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
			this.edtTotPercAcrescimo2.Properties.Appearance.Options.UseBackColor = true;
			this.edtTotPercAcrescimo2.Properties.Appearance.Options.UseFont = true;
			this.edtTotPercAcrescimo2.Properties.Appearance.Options.UseForeColor = true;
			this.edtTotPercAcrescimo2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.edtTotPercAcrescimo2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																													 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true,
																																								   false, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(),
																																								   new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(),
																																								   new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(),
																																								   new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.edtTotPercAcrescimo2.Properties.DisplayFormat.FormatString = "N02";
			this.edtTotPercAcrescimo2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtTotPercAcrescimo2.Properties.EditFormat.FormatString = "N02";
			this.edtTotPercAcrescimo2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtTotPercAcrescimo2.Properties.Mask.EditMask = "N02";
			this.edtTotPercAcrescimo2.Properties.MaxValue = ((decimal)(new decimal(new int[] {
																					   100,
																					   0,
																					   0,
																					   0})));
			this.edtTotPercAcrescimo2.Properties.ReadOnly = true;
			this.edtTotPercAcrescimo2.Size = new System.Drawing.Size(59, 20);
			this.edtTotPercAcrescimo2.TabIndex = 16;
			this.edtTotPercAcrescimo2.TabStop = false;
			this.edtTotPercAcrescimo2.Validated += new System.EventHandler(this.edtTotPercAcrescimo2_Validated);
			// 
			// lblPercAcresc2
			// 
			this.lblPercAcresc2.EditValue = " %";
			this.lblPercAcresc2.Location = new System.Drawing.Point(128, 83);
			this.lblPercAcresc2.Name = "lblPercAcresc2";
			this.lblPercAcresc2.Properties.Appearance.BackColor = System.Drawing.Color.Silver;
			this.lblPercAcresc2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
				((byte)(0)));
			this.lblPercAcresc2.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
			this.lblPercAcresc2.Properties.Appearance.Options.UseBackColor = true;
			this.lblPercAcresc2.Properties.Appearance.Options.UseFont = true;
			this.lblPercAcresc2.Properties.Appearance.Options.UseForeColor = true;
			this.lblPercAcresc2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.lblPercAcresc2.Properties.ReadOnly = true;
			this.lblPercAcresc2.Size = new System.Drawing.Size(28, 20);
			this.lblPercAcresc2.TabIndex = 17;
			this.lblPercAcresc2.TabStop = false;
			// 
			// edtTotFrete2
			// 
			this.edtTotFrete2.EditValue = ((decimal)(new decimal(new int[] {
																			0,
																			0,
																			0,
																			0})));
			this.edtTotFrete2.Location = new System.Drawing.Point(156, 103);
			this.edtTotFrete2.Name = "edtTotFrete2";
			this.edtTotFrete2.Properties.Appearance.BackColor = System.Drawing.Color.Silver;
			this.edtTotFrete2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.edtTotFrete2.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
			this.edtTotFrete2.Properties.Appearance.Options.UseBackColor = true;
			this.edtTotFrete2.Properties.Appearance.Options.UseFont = true;
			this.edtTotFrete2.Properties.Appearance.Options.UseForeColor = true;
			this.edtTotFrete2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.edtTotFrete2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true,
																																							   false, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(),
																																							   new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(),
																																							   new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(),
																																							   new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.edtTotFrete2.Properties.DisplayFormat.FormatString = "N02";
			this.edtTotFrete2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtTotFrete2.Properties.EditFormat.FormatString = "N02";
			this.edtTotFrete2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtTotFrete2.Properties.Mask.EditMask = "N02";
			this.edtTotFrete2.Properties.MaxValue = ((decimal)(new decimal(new int[] {
																			  -727379969,
																			  232,
																			  0,
																			  0})));
			this.edtTotFrete2.Properties.ReadOnly = true;
			this.edtTotFrete2.Size = new System.Drawing.Size(110, 20);
			this.edtTotFrete2.TabIndex = 20;
			this.edtTotFrete2.TabStop = false;
			// 
			// lblTotFrete2
			// 
			this.lblTotFrete2.EditValue = "Frete";
			this.lblTotFrete2.Location = new System.Drawing.Point(2, 103);
			this.lblTotFrete2.Name = "lblTotFrete2";
			this.lblTotFrete2.Properties.Appearance.BackColor = System.Drawing.Color.Silver;
			this.lblTotFrete2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
				((byte)(0)));
			this.lblTotFrete2.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
			this.lblTotFrete2.Properties.Appearance.Options.UseBackColor = true;
			this.lblTotFrete2.Properties.Appearance.Options.UseFont = true;
			this.lblTotFrete2.Properties.Appearance.Options.UseForeColor = true;
			this.lblTotFrete2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.lblTotFrete2.Properties.ReadOnly = true;
			this.lblTotFrete2.Size = new System.Drawing.Size(154, 20);
			this.lblTotFrete2.TabIndex = 19;
			this.lblTotFrete2.TabStop = false;
			// 
			// edtTotQtdItensDev2
			// 
			this.edtTotQtdItensDev2.EditValue = ((decimal)(new decimal(new int[] {
																				  0,
																				  0,
																				  0,
																				  0})));
			this.edtTotQtdItensDev2.Location = new System.Drawing.Point(98, 43);
			this.edtTotQtdItensDev2.Name = "edtTotQtdItensDev2";
			this.edtTotQtdItensDev2.Properties.Appearance.BackColor = System.Drawing.Color.Silver;
			this.edtTotQtdItensDev2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.edtTotQtdItensDev2.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
			this.edtTotQtdItensDev2.Properties.Appearance.Options.UseBackColor = true;
			this.edtTotQtdItensDev2.Properties.Appearance.Options.UseFont = true;
			this.edtTotQtdItensDev2.Properties.Appearance.Options.UseForeColor = true;
			this.edtTotQtdItensDev2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.edtTotQtdItensDev2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																													   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true,
																																								 false, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(),
																																								 new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(),
																																								 new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(),
																																								 new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.edtTotQtdItensDev2.Properties.DisplayFormat.FormatString = "N02";
			this.edtTotQtdItensDev2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtTotQtdItensDev2.Properties.EditFormat.FormatString = "N02";
			this.edtTotQtdItensDev2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtTotQtdItensDev2.Properties.Mask.EditMask = "N02";
			this.edtTotQtdItensDev2.Properties.MaxValue = ((decimal)(new decimal(new int[] {
																					 100,
																					 0,
																					 0,
																					 0})));
			this.edtTotQtdItensDev2.Properties.ReadOnly = true;
			this.edtTotQtdItensDev2.Size = new System.Drawing.Size(58, 20);
			this.edtTotQtdItensDev2.TabIndex = 9;
			this.edtTotQtdItensDev2.TabStop = false;
			// 
			// lblTotDevolucao2
			// 
			this.lblTotDevolucao2.EditValue = "Devolução";
			this.lblTotDevolucao2.Location = new System.Drawing.Point(2, 43);
			this.lblTotDevolucao2.Name = "lblTotDevolucao2";
			this.lblTotDevolucao2.Properties.Appearance.BackColor = System.Drawing.Color.Silver;
			this.lblTotDevolucao2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
				((byte)(0)));
			this.lblTotDevolucao2.Properties.Appearance.Options.UseBackColor = true;
			this.lblTotDevolucao2.Properties.Appearance.Options.UseFont = true;
			this.lblTotDevolucao2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.lblTotDevolucao2.Properties.ReadOnly = true;
			this.lblTotDevolucao2.Size = new System.Drawing.Size(96, 20);
			this.lblTotDevolucao2.TabIndex = 8;
			this.lblTotDevolucao2.TabStop = false;
			// 
			// edtTotDevolucao2
			// 
			this.edtTotDevolucao2.EditValue = ((decimal)(new decimal(new int[] {
																			   0,
																			   0,
																			   0,
																			   0})));
			this.edtTotDevolucao2.Location = new System.Drawing.Point(156, 43);
			this.edtTotDevolucao2.Name = "edtTotDevolucao2";
			this.edtTotDevolucao2.Properties.Appearance.BackColor = System.Drawing.Color.Silver;
			this.edtTotDevolucao2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.edtTotDevolucao2.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
			this.edtTotDevolucao2.Properties.Appearance.Options.UseBackColor = true;
			this.edtTotDevolucao2.Properties.Appearance.Options.UseFont = true;
			this.edtTotDevolucao2.Properties.Appearance.Options.UseForeColor = true;
			this.edtTotDevolucao2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.edtTotDevolucao2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																													new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true,
																																								  false, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(),
																																								  new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(),
																																								  new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(),
																																								  new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.edtTotDevolucao2.Properties.DisplayFormat.FormatString = "N02";
			this.edtTotDevolucao2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtTotDevolucao2.Properties.EditFormat.FormatString = "N02";
			this.edtTotDevolucao2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtTotDevolucao2.Properties.Mask.EditMask = "N02";
			this.edtTotDevolucao2.Properties.MaxValue = ((decimal)(new decimal(new int[] {
																				  -727379969,
																				  232,
																				  0,
																				  0})));
			this.edtTotDevolucao2.Properties.ReadOnly = true;
			this.edtTotDevolucao2.Size = new System.Drawing.Size(110, 20);
			this.edtTotDevolucao2.TabIndex = 10;
			this.edtTotDevolucao2.TabStop = false;
			// 
			// edtValorTroco2
			// 
			this.edtValorTroco2.EditValue = "";
			this.edtValorTroco2.Location = new System.Drawing.Point(98, 163);
			this.edtValorTroco2.Name = "edtValorTroco2";
			this.edtValorTroco2.Properties.Appearance.BackColor = System.Drawing.Color.Silver;
			this.edtValorTroco2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
				((byte)(0)));
			this.edtValorTroco2.Properties.Appearance.Options.UseBackColor = true;
			this.edtValorTroco2.Properties.Appearance.Options.UseFont = true;
			this.edtValorTroco2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.edtValorTroco2.Properties.ReadOnly = true;
			this.edtValorTroco2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.edtValorTroco2.Size = new System.Drawing.Size(58, 20);
			this.edtValorTroco2.TabIndex = 28;
			this.edtValorTroco2.TabStop = false;
			// 
			// edtTotalRecebido2
			// 
			this.edtTotalRecebido2.EditValue = "";
			this.edtTotalRecebido2.Location = new System.Drawing.Point(98, 143);
			this.edtTotalRecebido2.Name = "edtTotalRecebido2";
			this.edtTotalRecebido2.Properties.Appearance.BackColor = System.Drawing.Color.Silver;
			this.edtTotalRecebido2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
				((byte)(0)));
			this.edtTotalRecebido2.Properties.Appearance.Options.UseBackColor = true;
			this.edtTotalRecebido2.Properties.Appearance.Options.UseFont = true;
			this.edtTotalRecebido2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.edtTotalRecebido2.Properties.ReadOnly = true;
			this.edtTotalRecebido2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.edtTotalRecebido2.Size = new System.Drawing.Size(58, 20);
			this.edtTotalRecebido2.TabIndex = 25;
			this.edtTotalRecebido2.TabStop = false;
			// 
			// edtTotItensPedido2
			// 
			this.edtTotItensPedido2.EditValue = ((decimal)(new decimal(new int[] {
																				 0,
																				 0,
																				 0,
																				 0})));
			this.edtTotItensPedido2.Location = new System.Drawing.Point(98, 123);
			this.edtTotItensPedido2.Name = "edtTotItensPedido2";
			this.edtTotItensPedido2.Properties.Appearance.BackColor = System.Drawing.Color.Silver;
			this.edtTotItensPedido2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.edtTotItensPedido2.Properties.Appearance.Options.UseBackColor = true;
			this.edtTotItensPedido2.Properties.Appearance.Options.UseFont = true;
			this.edtTotItensPedido2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.edtTotItensPedido2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																													   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true,
																																								 false, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(),
																																								 new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(),
																																								 new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(),
																																								 new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.edtTotItensPedido2.Properties.DisplayFormat.FormatString = "N02";
			this.edtTotItensPedido2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtTotItensPedido2.Properties.EditFormat.FormatString = "N02";
			this.edtTotItensPedido2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtTotItensPedido2.Properties.Mask.EditMask = "N02";
			this.edtTotItensPedido2.Properties.MaxValue = ((decimal)(new decimal(new int[] {
																							100,
																							0,
																							0,
																							0})));
			this.edtTotItensPedido2.Properties.ReadOnly = true;
			this.edtTotItensPedido2.Size = new System.Drawing.Size(58, 20);
			this.edtTotItensPedido2.TabIndex = 22;
			this.edtTotItensPedido2.TabStop = false;
			// 
			// edtTotalRecebido
			// 
			this.edtTotalRecebido.EditValue = ((decimal)(new decimal(new int[] {
																				0,
																				0,
																				0,
																				0})));
			this.edtTotalRecebido.Location = new System.Drawing.Point(156, 143);
			this.edtTotalRecebido.Name = "edtTotalRecebido";
			this.edtTotalRecebido.Properties.Appearance.BackColor = System.Drawing.Color.Silver;
			this.edtTotalRecebido.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.edtTotalRecebido.Properties.Appearance.Options.UseBackColor = true;
			this.edtTotalRecebido.Properties.Appearance.Options.UseFont = true;
			this.edtTotalRecebido.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.edtTotalRecebido.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																													new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true,
																																								  false, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(),
																																								  new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(),
																																								  new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(),
																																								  new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.edtTotalRecebido.Properties.DisplayFormat.FormatString = "N02";
			this.edtTotalRecebido.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtTotalRecebido.Properties.EditFormat.FormatString = "N02";
			this.edtTotalRecebido.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtTotalRecebido.Properties.Mask.EditMask = "N02";
			this.edtTotalRecebido.Properties.MaxValue = ((decimal)(new decimal(new int[] {
																				  -727379969,
																				  232,
																				  0,
																				  0})));
			this.edtTotalRecebido.Properties.ReadOnly = true;
			this.edtTotalRecebido.Size = new System.Drawing.Size(110, 20);
			this.edtTotalRecebido.TabIndex = 26;
			this.edtTotalRecebido.TabStop = false;
			// 
			// edtValorTroco1
			// 
			this.edtValorTroco1.EditValue = "Valor Troco";
			this.edtValorTroco1.Location = new System.Drawing.Point(2, 163);
			this.edtValorTroco1.Name = "edtValorTroco1";
			this.edtValorTroco1.Properties.Appearance.BackColor = System.Drawing.Color.Silver;
			this.edtValorTroco1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
				((byte)(0)));
			this.edtValorTroco1.Properties.Appearance.Options.UseBackColor = true;
			this.edtValorTroco1.Properties.Appearance.Options.UseFont = true;
			this.edtValorTroco1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.edtValorTroco1.Properties.ReadOnly = true;
			this.edtValorTroco1.Size = new System.Drawing.Size(96, 20);
			this.edtValorTroco1.TabIndex = 27;
			this.edtValorTroco1.TabStop = false;
			// 
			// edtTotalRecebido1
			// 
			this.edtTotalRecebido1.EditValue = "Total Recebido";
			this.edtTotalRecebido1.Location = new System.Drawing.Point(2, 143);
			this.edtTotalRecebido1.Name = "edtTotalRecebido1";
			this.edtTotalRecebido1.Properties.Appearance.BackColor = System.Drawing.Color.Silver;
			this.edtTotalRecebido1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
				((byte)(0)));
			this.edtTotalRecebido1.Properties.Appearance.Options.UseBackColor = true;
			this.edtTotalRecebido1.Properties.Appearance.Options.UseFont = true;
			this.edtTotalRecebido1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.edtTotalRecebido1.Properties.ReadOnly = true;
			this.edtTotalRecebido1.Size = new System.Drawing.Size(96, 20);
			this.edtTotalRecebido1.TabIndex = 24;
			this.edtTotalRecebido1.TabStop = false;
			// 
			// edtTotQtdItens2
			// 
			this.edtTotQtdItens2.EditValue = ((decimal)(new decimal(new int[] {
																			   0,
																			   0,
																			   0,
																			   0})));
			this.edtTotQtdItens2.Location = new System.Drawing.Point(98, 3);
			this.edtTotQtdItens2.Name = "edtTotQtdItens2";
			this.edtTotQtdItens2.Properties.Appearance.BackColor = System.Drawing.Color.Silver;
			this.edtTotQtdItens2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.edtTotQtdItens2.Properties.Appearance.Options.UseBackColor = true;
			this.edtTotQtdItens2.Properties.Appearance.Options.UseFont = true;
			this.edtTotQtdItens2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.edtTotQtdItens2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																													new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true,
																																								  false, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(),
																																								  new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(),
																																								  new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(),
																																								  new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.edtTotQtdItens2.Properties.DisplayFormat.FormatString = "N02";
			this.edtTotQtdItens2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtTotQtdItens2.Properties.EditFormat.FormatString = "N02";
			this.edtTotQtdItens2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtTotQtdItens2.Properties.Mask.EditMask = "N02";
			this.edtTotQtdItens2.Properties.MaxValue = ((decimal)(new decimal(new int[] {
																			   100,
																			   0,
																			   0,
																			   0})));
			this.edtTotQtdItens2.Properties.ReadOnly = true;
			this.edtTotQtdItens2.Size = new System.Drawing.Size(58, 20);
			this.edtTotQtdItens2.TabIndex = 4;
			this.edtTotQtdItens2.TabStop = false;
			// 
			// edtValorTroco
			// 
			this.edtValorTroco.EditValue = ((decimal)(new decimal(new int[] {
																			0,
																			0,
																			0,
																			0})));
			this.edtValorTroco.Location = new System.Drawing.Point(156, 163);
			this.edtValorTroco.Name = "edtValorTroco";
			this.edtValorTroco.Properties.Appearance.BackColor = System.Drawing.Color.LightGreen;
			this.edtValorTroco.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.edtValorTroco.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
			this.edtValorTroco.Properties.Appearance.Options.UseBackColor = true;
			this.edtValorTroco.Properties.Appearance.Options.UseFont = true;
			this.edtValorTroco.Properties.Appearance.Options.UseForeColor = true;
			this.edtValorTroco.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.edtValorTroco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																													  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true,
																																								false, false,
																																								new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(),
																																								new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(),
																																								new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(),
																																								new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.edtValorTroco.Properties.DisplayFormat.FormatString = "N02";
			this.edtValorTroco.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtValorTroco.Properties.EditFormat.FormatString = "N02";
			this.edtValorTroco.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtValorTroco.Properties.Mask.EditMask = "N02";
			this.edtValorTroco.Properties.MaxValue = ((decimal)(new decimal(new int[] {
																			 -727379969,
																			 232,
																			 0,
																			 0})));
			this.edtValorTroco.Properties.ReadOnly = true;
			this.edtValorTroco.Size = new System.Drawing.Size(110, 20);
			this.edtValorTroco.TabIndex = 29;
			this.edtValorTroco.TabStop = false;
			// 
			// lblTotVendaBruta2
			// 
			this.lblTotVendaBruta2.EditValue = "Venda Bruta ";
			this.lblTotVendaBruta2.Location = new System.Drawing.Point(2, 3);
			this.lblTotVendaBruta2.Name = "lblTotVendaBruta2";
			this.lblTotVendaBruta2.Properties.Appearance.BackColor = System.Drawing.Color.Silver;
			this.lblTotVendaBruta2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
				((byte)(0)));
			this.lblTotVendaBruta2.Properties.Appearance.Options.UseBackColor = true;
			this.lblTotVendaBruta2.Properties.Appearance.Options.UseFont = true;
			this.lblTotVendaBruta2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.lblTotVendaBruta2.Properties.ReadOnly = true;
			this.lblTotVendaBruta2.Size = new System.Drawing.Size(96, 20);
			this.lblTotVendaBruta2.TabIndex = 3;
			this.lblTotVendaBruta2.TabStop = false;
			// 
			// lblDesconto2
			// 
			this.lblDesconto2.EditValue = "Desconto";
			this.lblDesconto2.Location = new System.Drawing.Point(2, 63);
			this.lblDesconto2.Name = "lblDesconto2";
			this.lblDesconto2.Properties.Appearance.BackColor = System.Drawing.Color.Silver;
			this.lblDesconto2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
				((byte)(0)));
			this.lblDesconto2.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
			this.lblDesconto2.Properties.Appearance.Options.UseBackColor = true;
			this.lblDesconto2.Properties.Appearance.Options.UseFont = true;
			this.lblDesconto2.Properties.Appearance.Options.UseForeColor = true;
			this.lblDesconto2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.lblDesconto2.Properties.ReadOnly = true;
			this.lblDesconto2.Size = new System.Drawing.Size(67, 20);
			this.lblDesconto2.TabIndex = 11;
			this.lblDesconto2.TabStop = false;
			// 
			// edtTotVlrDesconto2
			// 
			this.edtTotVlrDesconto2.EditValue = ((decimal)(new decimal(new int[] {
																			  0,
																			  0,
																			  0,
																			  0})));
			this.edtTotVlrDesconto2.Location = new System.Drawing.Point(156, 63);
			this.edtTotVlrDesconto2.Name = "edtTotVlrDesconto2";
			this.edtTotVlrDesconto2.Properties.Appearance.BackColor = System.Drawing.Color.Silver;
			this.edtTotVlrDesconto2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.edtTotVlrDesconto2.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
			this.edtTotVlrDesconto2.Properties.Appearance.Options.UseBackColor = true;
			this.edtTotVlrDesconto2.Properties.Appearance.Options.UseFont = true;
			this.edtTotVlrDesconto2.Properties.Appearance.Options.UseForeColor = true;
			this.edtTotVlrDesconto2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.edtTotVlrDesconto2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																													  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true,
																																								false, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(),
																																								new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(),
																																								new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject
																																								(),
																																								new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.edtTotVlrDesconto2.Properties.DisplayFormat.FormatString = "N02";
			this.edtTotVlrDesconto2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtTotVlrDesconto2.Properties.EditFormat.FormatString = "N02";
			this.edtTotVlrDesconto2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtTotVlrDesconto2.Properties.Mask.EditMask = "N02";
			this.edtTotVlrDesconto2.Properties.MaxValue = ((decimal)(new decimal(new int[] {
																				   -727379969,
																				   232,
																				   0,
																				   0})));
			this.edtTotVlrDesconto2.Properties.ReadOnly = true;
			this.edtTotVlrDesconto2.Size = new System.Drawing.Size(110, 20);
			this.edtTotVlrDesconto2.TabIndex = 14;
			this.edtTotVlrDesconto2.TabStop = false;
			this.edtTotVlrDesconto2.Validated += new System.EventHandler(this.edtTotVlrDesconto2_Validated);
			// 
			// edtTotPercDesconto2
			// 
			this.edtTotPercDesconto2.EditValue = ((decimal)(new decimal(new int[] {
																			  0,
																			  0,
																			  0,
																			  0})));
			this.edtTotPercDesconto2.Location = new System.Drawing.Point(69, 63);
			this.edtTotPercDesconto2.Name = "edtTotPercDesconto2";
			this.edtTotPercDesconto2.Properties.Appearance.BackColor = System.Drawing.Color.Silver;
			this.edtTotPercDesconto2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.edtTotPercDesconto2.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
			this.edtTotPercDesconto2.Properties.Appearance.Options.UseBackColor = true;
			this.edtTotPercDesconto2.Properties.Appearance.Options.UseFont = true;
			this.edtTotPercDesconto2.Properties.Appearance.Options.UseForeColor = true;
			this.edtTotPercDesconto2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.edtTotPercDesconto2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																														new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true,
																																									  false, false,
																																									  new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(),
																																									  new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(),
																																									  new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject
																																									  (),
																																									  new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.edtTotPercDesconto2.Properties.DisplayFormat.FormatString = "N02";
		}
	}
}
