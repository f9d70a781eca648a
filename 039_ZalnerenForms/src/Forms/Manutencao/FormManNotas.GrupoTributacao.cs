/*
 * Sets properties on the form's tax-section controls: read-only numeric editors shown with two
 * decimals, an ICMS grid bound to bsIcms whose view and navigator allow no editing, group boxes
 * with labels, the 44-character key box and the operation-nature fields; the only event wired here
 * is the tax-refresh button's Click handler.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using Zalneren.Entity;
using Zalneren.Util;
using System.Linq.Expressions;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraEditors.Registrator;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.Utils.ToolTip;
using Zalneren.EDoc;
using FileHelpers;
using DevExpress.Data.Filtering.Exceptions;
using Ionic.Zip;
using log4net;
using System.Reflection.Emit;
using Zalneren.Componentes;

namespace Zalneren.Forms.Forms.Manutencao
{
	public partial class FormManNotas : FormMan
	{
		/// <summary>
		/// Each numeric editor gets its own image-options object and four appearance objects from
		/// the declarations above; MaxValue caps some editors at 100 and others at 999999999.
		/// </summary>
		private void InitializeComponentPart6()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManNotas));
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
			DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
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
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions11 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject41 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject42 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions12 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject45 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject46 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject47 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject48 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions13 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject49 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject50 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject51 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject52 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions14 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject53 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject54 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject55 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject56 = new DevExpress.Utils.SerializableAppearanceObject();
			this.edtIssAliq.Name = "edtIssAliq";
			this.edtIssAliq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.edtIssAliq.Properties.DisplayFormat.FormatString = "N02";
			this.edtIssAliq.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtIssAliq.Properties.EditFormat.FormatString = "N02";
			this.edtIssAliq.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtIssAliq.Properties.Mask.EditMask = "N02";
			this.edtIssAliq.Properties.MaxValue = new decimal(new int[] {
																		   100,
																		   0,
																		   0,
																		   0});
			this.edtIssAliq.Properties.ReadOnly = true;
			this.edtIssAliq.Size = new System.Drawing.Size(90, 20);
			this.edtIssAliq.StyleController = this.styleController;
			this.edtIssAliq.TabIndex = 24;
			this.edtIssAliq.TabStop = false;
			// 
			// edtIssBase
			// 
			this.edtIssBase.EditValue = new decimal(new int[] {
																  0,
																  0,
																  0,
																  0});
			this.edtIssBase.Location = new System.Drawing.Point(7, 19);
			this.edtIssBase.Name = "edtIssBase";
			this.edtIssBase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.edtIssBase.Properties.DisplayFormat.FormatString = "N02";
			this.edtIssBase.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtIssBase.Properties.EditFormat.FormatString = "N02";
			this.edtIssBase.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtIssBase.Properties.Mask.EditMask = "N02";
			this.edtIssBase.Properties.MaxValue = new decimal(new int[] {
																		   100,
																		   0,
																		   0,
																		   0});
			this.edtIssBase.Properties.ReadOnly = true;
			this.edtIssBase.Size = new System.Drawing.Size(90, 20);
			this.edtIssBase.StyleController = this.styleController;
			this.edtIssBase.TabIndex = 23;
			this.edtIssBase.TabStop = false;
			// 
			// btnAtualizarImpostos
			// 
			this.btnAtualizarImpostos.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.btnAtualizarImpostos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAtualizarImpostos.ImageOptions.Image")));
			this.btnAtualizarImpostos.Location = new System.Drawing.Point(633, 253);
			this.btnAtualizarImpostos.Margin = new System.Windows.Forms.Padding(0);
			this.btnAtualizarImpostos.Name = "btnAtualizarImpostos";
			this.btnAtualizarImpostos.Size = new System.Drawing.Size(128, 30);
			this.btnAtualizarImpostos.TabIndex = 5;
			this.btnAtualizarImpostos.TabStop = false;
			this.btnAtualizarImpostos.Tag = "-1";
			this.btnAtualizarImpostos.Text = "Atualizar Impostos";
			this.btnAtualizarImpostos.ToolTip = "Atualizará os impostos dos itens da nota.";
			this.btnAtualizarImpostos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
			this.btnAtualizarImpostos.Click += new System.EventHandler(this.btnAtualizarImpostos_Click);
			// 
			// grdNotaIcms
			// 
			this.grdNotaIcms.DataSource = this.bsIcms;
			this.grdNotaIcms.Dock = System.Windows.Forms.DockStyle.Top;
			this.grdNotaIcms.EmbeddedNavigator.Buttons.Append.Enabled = false;
			this.grdNotaIcms.EmbeddedNavigator.Buttons.Append.Visible = false;
			this.grdNotaIcms.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
			this.grdNotaIcms.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
			this.grdNotaIcms.EmbeddedNavigator.Buttons.Edit.Enabled = false;
			this.grdNotaIcms.EmbeddedNavigator.Buttons.Edit.Visible = false;
			this.grdNotaIcms.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
			this.grdNotaIcms.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
			this.grdNotaIcms.EmbeddedNavigator.Buttons.Remove.Enabled = false;
			this.grdNotaIcms.EmbeddedNavigator.Buttons.Remove.Visible = false;
			gridLevelNode1.RelationName = "Level1";
			this.grdNotaIcms.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
																								  gridLevelNode1});
			this.grdNotaIcms.Location = new System.Drawing.Point(3, 17);
			this.grdNotaIcms.LookAndFeel.UseWindowsXPTheme = true;
			this.grdNotaIcms.MainView = this.grdvwNotaIcms;
			this.grdNotaIcms.Name = "grdNotaIcms";
			this.grdNotaIcms.Size = new System.Drawing.Size(763, 85);
			this.grdNotaIcms.TabIndex = 10033;
			this.grdNotaIcms.TabStop = false;
			this.grdNotaIcms.UseEmbeddedNavigator = true;
			this.grdNotaIcms.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																									   this.grdvwNotaIcms});
			// 
			// grdvwNotaIcms
			// 
			this.grdvwNotaIcms.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
			this.grdvwNotaIcms.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
			this.grdvwNotaIcms.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
			this.grdvwNotaIcms.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
			this.grdvwNotaIcms.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.grdvwNotaIcms.Appearance.HideSelectionRow.Options.UseBorderColor = true;
			this.grdvwNotaIcms.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.grdvwNotaIcms.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																								 this.gridColumn1,
																								 this.gridColumn2,
																								 this.gridColumn3,
																								 this.gridColumn4,
																								 this.gridColumn5,
																								 this.gridColumn6});
			this.grdvwNotaIcms.GridControl = this.grdNotaIcms;
			this.grdvwNotaIcms.GroupFormat = "{0} : [#image]{1} {2}";
			this.grdvwNotaIcms.Name = "grdvwNotaIcms";
			this.grdvwNotaIcms.OptionsBehavior.AllowIncrementalSearch = true;
			this.grdvwNotaIcms.OptionsBehavior.AutoExpandAllGroups = true;
			this.grdvwNotaIcms.OptionsBehavior.Editable = false;
			this.grdvwNotaIcms.OptionsPrint.ExpandAllDetails = true;
			this.grdvwNotaIcms.OptionsView.ColumnAutoWidth = false;
			this.grdvwNotaIcms.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.grdvwNotaIcms.OptionsView.ShowGroupedColumns = true;
			this.grdvwNotaIcms.OptionsView.ShowGroupPanel = false;
			// 
			// gridColumn1
			// 
			this.gridColumn1.Caption = "Código";
			this.gridColumn1.FieldName = "IcmsTriCodigo";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.Width = 45;
			// 
			// gridColumn2
			// 
			this.gridColumn2.Caption = "Aliq.";
			this.gridColumn2.DisplayFormat.FormatString = "N02";
			this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn2.FieldName = "IcmsTriAliq";
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.Visible = true;
			this.gridColumn2.VisibleIndex = 0;
			this.gridColumn2.Width = 39;
			// 
			// gridColumn3
			// 
			this.gridColumn3.Caption = "Base";
			this.gridColumn3.DisplayFormat.FormatString = "N02";
			this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn3.FieldName = "IcmsTriBase";
			this.gridColumn3.Name = "gridColumn3";
			this.gridColumn3.Visible = true;
			this.gridColumn3.VisibleIndex = 1;
			this.gridColumn3.Width = 83;
			// 
			// gridColumn4
			// 
			this.gridColumn4.Caption = "Valor";
			this.gridColumn4.DisplayFormat.FormatString = "N02";
			this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn4.FieldName = "IcmsTriValor";
			this.gridColumn4.Name = "gridColumn4";
			this.gridColumn4.Visible = true;
			this.gridColumn4.VisibleIndex = 2;
			this.gridColumn4.Width = 85;
			// 
			// gridColumn5
			// 
			this.gridColumn5.Caption = "CFOP";
			this.gridColumn5.FieldName = "Tcfop";
			this.gridColumn5.Name = "gridColumn5";
			this.gridColumn5.Visible = true;
			this.gridColumn5.VisibleIndex = 3;
			this.gridColumn5.Width = 39;
			// 
			// gridColumn6
			// 
			this.gridColumn6.Caption = "Texto";
			this.gridColumn6.FieldName = "IcmsTriTexto";
			this.gridColumn6.Name = "gridColumn6";
			this.gridColumn6.Visible = true;
			this.gridColumn6.VisibleIndex = 4;
			this.gridColumn6.Width = 438;
			// 
			// gpbTrib2
			// 
			this.gpbTrib2.Controls.Add(this.lblPisSuframa);
			this.gpbTrib2.Controls.Add(this.lblCofinsSuframa);
			this.gpbTrib2.Controls.Add(this.edtIpiValor);
			this.gpbTrib2.Controls.Add(this.lblValorIpi);
			this.gpbTrib2.Controls.Add(this.lblIcmsSuframa);
			this.gpbTrib2.Controls.Add(this.lblIcmsBaseSubst);
			this.gpbTrib2.Controls.Add(this.edtCofinsSuframa);
			this.gpbTrib2.Controls.Add(this.edtPisSuframa);
			this.gpbTrib2.Controls.Add(this.edtCofinsValor);
			this.gpbTrib2.Controls.Add(this.edtPisValor);
			this.gpbTrib2.Controls.Add(this.lblCofinsValor);
			this.gpbTrib2.Controls.Add(this.edtIcmsIsento);
			this.gpbTrib2.Controls.Add(this.lblIcmsOutros);
			this.gpbTrib2.Controls.Add(this.edtIcmsOutros);
			this.gpbTrib2.Controls.Add(this.edtIcmsRetido);
			this.gpbTrib2.Controls.Add(this.edtIcmsSuframa);
			this.gpbTrib2.Controls.Add(this.edtIcmsBaseSubst);
			this.gpbTrib2.Controls.Add(this.lblIcmsRetido);
			this.gpbTrib2.Controls.Add(this.lblPisValor);
			this.gpbTrib2.Controls.Add(this.lblIcmsIsento);
			this.gpbTrib2.Location = new System.Drawing.Point(345, 109);
			this.gpbTrib2.Name = "gpbTrib2";
			this.gpbTrib2.Size = new System.Drawing.Size(416, 138);
			this.gpbTrib2.TabIndex = 4;
			this.gpbTrib2.TabStop = false;
			// 
			// lblPisSuframa
			// 
			this.lblPisSuframa.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.lblPisSuframa.Appearance.Options.UseBackColor = true;
			this.lblPisSuframa.Location = new System.Drawing.Point(235, 91);
			this.lblPisSuframa.LookAndFeel.UseDefaultLookAndFeel = false;
			this.lblPisSuframa.Name = "lblPisSuframa";
			this.lblPisSuframa.Size = new System.Drawing.Size(66, 13);
			this.lblPisSuframa.TabIndex = 15;
			this.lblPisSuframa.Text = "PIS Suframa :";
			// 
			// lblCofinsSuframa
			// 
			this.lblCofinsSuframa.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.lblCofinsSuframa.Appearance.Options.UseBackColor = true;
			this.lblCofinsSuframa.Location = new System.Drawing.Point(213, 115);
			this.lblCofinsSuframa.LookAndFeel.UseDefaultLookAndFeel = false;
			this.lblCofinsSuframa.Name = "lblCofinsSuframa";
			this.lblCofinsSuframa.Size = new System.Drawing.Size(88, 13);
			this.lblCofinsSuframa.TabIndex = 19;
			this.lblCofinsSuframa.Text = "COFINS Suframa :";
			// 
			// edtIpiValor
			// 
			this.edtIpiValor.EditValue = new decimal(new int[] {
																   0,
																   0,
																   0,
																   0});
			this.edtIpiValor.Location = new System.Drawing.Point(64, 63);
			this.edtIpiValor.Name = "edtIpiValor";
			this.edtIpiValor.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.edtIpiValor.Properties.Appearance.Options.UseFont = true;
			this.edtIpiValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.edtIpiValor.Properties.DisplayFormat.FormatString = "N02";
			this.edtIpiValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtIpiValor.Properties.EditFormat.FormatString = "N02";
			this.edtIpiValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtIpiValor.Properties.Mask.EditMask = "N02";
			this.edtIpiValor.Properties.MaxValue = new decimal(new int[] {
																			 999999999,
																			 0,
																			 0,
																			 0});
			this.edtIpiValor.Properties.ReadOnly = true;
			this.edtIpiValor.Size = new System.Drawing.Size(101, 20);
			this.edtIpiValor.StyleController = this.styleController;
			this.edtIpiValor.TabIndex = 10;
			this.edtIpiValor.TabStop = false;
			// 
			// lblValorIpi
			// 
			this.lblValorIpi.Location = new System.Drawing.Point(11, 67);
			this.lblValorIpi.Name = "lblValorIpi";
			this.lblValorIpi.Size = new System.Drawing.Size(21, 13);
			this.lblValorIpi.TabIndex = 9;
			this.lblValorIpi.Text = "IPI :";
			// 
			// lblIcmsSuframa
			// 
			this.lblIcmsSuframa.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.lblIcmsSuframa.Appearance.Options.UseBackColor = true;
			this.lblIcmsSuframa.Location = new System.Drawing.Point(226, 67);
			this.lblIcmsSuframa.LookAndFeel.UseDefaultLookAndFeel = false;
			this.lblIcmsSuframa.Name = "lblIcmsSuframa";
			this.lblIcmsSuframa.Size = new System.Drawing.Size(75, 13);
			this.lblIcmsSuframa.TabIndex = 11;
			this.lblIcmsSuframa.Text = "ICMS Suframa :";
			// 
			// lblIcmsBaseSubst
			// 
			this.lblIcmsBaseSubst.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.lblIcmsBaseSubst.Appearance.Options.UseBackColor = true;
			this.lblIcmsBaseSubst.Location = new System.Drawing.Point(188, 19);
			this.lblIcmsBaseSubst.LookAndFeel.UseDefaultLookAndFeel = false;
			this.lblIcmsBaseSubst.Name = "lblIcmsBaseSubst";
			this.lblIcmsBaseSubst.Size = new System.Drawing.Size(113, 13);
			this.lblIcmsBaseSubst.TabIndex = 3;
			this.lblIcmsBaseSubst.Text = "Base Subst. Tributária :";
			// 
			// edtCofinsSuframa
			// 
			this.edtCofinsSuframa.EditValue = new decimal(new int[] {
																	   0,
																	   0,
																	   0,
																	   0});
			this.edtCofinsSuframa.Location = new System.Drawing.Point(307, 111);
			this.edtCofinsSuframa.Name = "edtCofinsSuframa";
			this.edtCofinsSuframa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																													  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.edtCofinsSuframa.Properties.DisplayFormat.FormatString = "N02";
			this.edtCofinsSuframa.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtCofinsSuframa.Properties.EditFormat.FormatString = "N02";
			this.edtCofinsSuframa.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtCofinsSuframa.Properties.Mask.EditMask = "N02";
			this.edtCofinsSuframa.Properties.MaxValue = new decimal(new int[] {
																				 100,
																				 0,
																				 0,
																				 0});
			this.edtCofinsSuframa.Properties.ReadOnly = true;
			this.edtCofinsSuframa.Size = new System.Drawing.Size(101, 20);
			this.edtCofinsSuframa.StyleController = this.styleController;
			this.edtCofinsSuframa.TabIndex = 19;
			this.edtCofinsSuframa.TabStop = false;
			// 
			// edtPisSuframa
			// 
			this.edtPisSuframa.EditValue = new decimal(new int[] {
																	 0,
																	 0,
																	 0,
																	 0});
			this.edtPisSuframa.Location = new System.Drawing.Point(307, 87);
			this.edtPisSuframa.Name = "edtPisSuframa";
			this.edtPisSuframa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.edtPisSuframa.Properties.DisplayFormat.FormatString = "N02";
			this.edtPisSuframa.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtPisSuframa.Properties.EditFormat.FormatString = "N02";
			this.edtPisSuframa.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtPisSuframa.Properties.Mask.EditMask = "N02";
			this.edtPisSuframa.Properties.MaxValue = new decimal(new int[] {
																			   100,
																			   0,
																			   0,
																			   0});
			this.edtPisSuframa.Properties.ReadOnly = true;
			this.edtPisSuframa.Size = new System.Drawing.Size(101, 20);
			this.edtPisSuframa.StyleController = this.styleController;
			this.edtPisSuframa.TabIndex = 16;
			this.edtPisSuframa.TabStop = false;
			// 
			// edtCofinsValor
			// 
			this.edtCofinsValor.EditValue = new decimal(new int[] {
																	  0,
																	  0,
																	  0,
																	  0});
			this.edtCofinsValor.Location = new System.Drawing.Point(64, 111);
			this.edtCofinsValor.Name = "edtCofinsValor";
			this.edtCofinsValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																													new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.edtCofinsValor.Properties.DisplayFormat.FormatString = "N02";
			this.edtCofinsValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtCofinsValor.Properties.EditFormat.FormatString = "N02";
			this.edtCofinsValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtCofinsValor.Properties.Mask.EditMask = "N02";
			this.edtCofinsValor.Properties.MaxValue = new decimal(new int[] {
																				100,
																				0,
																				0,
																				0});
			this.edtCofinsValor.Properties.ReadOnly = true;
			this.edtCofinsValor.Size = new System.Drawing.Size(101, 20);
			this.edtCofinsValor.StyleController = this.styleController;
			this.edtCofinsValor.TabIndex = 18;
			this.edtCofinsValor.TabStop = false;
			// 
			// edtPisValor
			// 
			this.edtPisValor.EditValue = new decimal(new int[] {
																   0,
																   0,
																   0,
																   0});
			this.edtPisValor.Location = new System.Drawing.Point(64, 87);
			this.edtPisValor.Name = "edtPisValor";
			this.edtPisValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.edtPisValor.Properties.DisplayFormat.FormatString = "N02";
			this.edtPisValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtPisValor.Properties.EditFormat.FormatString = "N02";
			this.edtPisValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtPisValor.Properties.Mask.EditMask = "N02";
			this.edtPisValor.Properties.MaxValue = new decimal(new int[] {
																			 100,
																			 0,
																			 0,
																			 0});
			this.edtPisValor.Properties.ReadOnly = true;
			this.edtPisValor.Size = new System.Drawing.Size(101, 20);
			this.edtPisValor.StyleController = this.styleController;
			this.edtPisValor.TabIndex = 14;
			this.edtPisValor.TabStop = false;
			// 
			// lblCofinsValor
			// 
			this.lblCofinsValor.Location = new System.Drawing.Point(11, 115);
			this.lblCofinsValor.Name = "lblCofinsValor";
			this.lblCofinsValor.Size = new System.Drawing.Size(45, 13);
			this.lblCofinsValor.TabIndex = 17;
			this.lblCofinsValor.Text = "COFINS :";
			// 
			// edtIcmsIsento
			// 
			this.edtIcmsIsento.EditValue = new decimal(new int[] {
																	 0,
																	 0,
																	 0,
																	 0});
			this.edtIcmsIsento.Location = new System.Drawing.Point(64, 15);
			this.edtIcmsIsento.Name = "edtIcmsIsento";
			this.edtIcmsIsento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.edtIcmsIsento.Properties.DisplayFormat.FormatString = "N02";
			this.edtIcmsIsento.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtIcmsIsento.Properties.EditFormat.FormatString = "N02";
			this.edtIcmsIsento.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtIcmsIsento.Properties.Mask.EditMask = "N02";
			this.edtIcmsIsento.Properties.MaxValue = new decimal(new int[] {
																			   100,
																			   0,
																			   0,
																			   0});
			this.edtIcmsIsento.Properties.ReadOnly = true;
			this.edtIcmsIsento.Size = new System.Drawing.Size(101, 20);
			this.edtIcmsIsento.StyleController = this.styleController;
			this.edtIcmsIsento.TabIndex = 2;
			this.edtIcmsIsento.TabStop = false;
			// 
			// lblIcmsOutros
			// 
			this.lblIcmsOutros.Location = new System.Drawing.Point(11, 43);
			this.lblIcmsOutros.Name = "lblIcmsOutros";
			this.lblIcmsOutros.Size = new System.Drawing.Size(40, 13);
			this.lblIcmsOutros.TabIndex = 5;
			this.lblIcmsOutros.Text = "Outros :";
			// 
			// edtIcmsOutros
			// 
			this.edtIcmsOutros.EditValue = new decimal(new int[] {
																	 0,
																	 0,
																	 0,
																	 0});
			this.edtIcmsOutros.Location = new System.Drawing.Point(64, 39);
			this.edtIcmsOutros.Name = "edtIcmsOutros";
			this.edtIcmsOutros.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.edtIcmsOutros.Properties.DisplayFormat.FormatString = "N02";
			this.edtIcmsOutros.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtIcmsOutros.Properties.EditFormat.FormatString = "N02";
			this.edtIcmsOutros.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtIcmsOutros.Properties.Mask.EditMask = "N02";
			this.edtIcmsOutros.Properties.MaxValue = new decimal(new int[] {
																			   100,
																			   0,
																			   0,
																			   0});
			this.edtIcmsOutros.Properties.ReadOnly = true;
			this.edtIcmsOutros.Size = new System.Drawing.Size(101, 20);
			this.edtIcmsOutros.StyleController = this.styleController;
			this.edtIcmsOutros.TabIndex = 6;
			this.edtIcmsOutros.TabStop = false;
			// 
			// edtIcmsRetido
			// 
			this.edtIcmsRetido.EditValue = new decimal(new int[] {
																	 0,
																	 0,
																	 0,
																	 0});
			this.edtIcmsRetido.Location = new System.Drawing.Point(307, 39);
			this.edtIcmsRetido.Name = "edtIcmsRetido";
			this.edtIcmsRetido.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.edtIcmsRetido.Properties.DisplayFormat.FormatString = "N02";
			this.edtIcmsRetido.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtIcmsRetido.Properties.EditFormat.FormatString = "N02";
			this.edtIcmsRetido.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtIcmsRetido.Properties.Mask.EditMask = "N02";
			this.edtIcmsRetido.Properties.MaxValue = new decimal(new int[] {
																			   999999999,
																			   0,
																			   0,
																			   0});
			this.edtIcmsRetido.Properties.ReadOnly = true;
			this.edtIcmsRetido.Size = new System.Drawing.Size(101, 20);
			this.edtIcmsRetido.StyleController = this.styleController;
			this.edtIcmsRetido.TabIndex = 8;
			this.edtIcmsRetido.TabStop = false;
			// 
			// edtIcmsSuframa
			// 
			this.edtIcmsSuframa.EditValue = new decimal(new int[] {
																	  0,
																	  0,
																	  0,
																	  0});
			this.edtIcmsSuframa.Location = new System.Drawing.Point(307, 63);
			this.edtIcmsSuframa.Name = "edtIcmsSuframa";
			this.edtIcmsSuframa.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.edtIcmsSuframa.Properties.Appearance.Options.UseFont = true;
			this.edtIcmsSuframa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																													 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.edtIcmsSuframa.Properties.DisplayFormat.FormatString = "N02";
			this.edtIcmsSuframa.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtIcmsSuframa.Properties.EditFormat.FormatString = "N02";
			this.edtIcmsSuframa.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtIcmsSuframa.Properties.Mask.EditMask = "N02";
			this.edtIcmsSuframa.Properties.MaxValue = new decimal(new int[] {
																				999999999,
																				0,
																				0,
																				0});
			this.edtIcmsSuframa.Properties.ReadOnly = true;
			this.edtIcmsSuframa.Size = new System.Drawing.Size(101, 20);
			this.edtIcmsSuframa.StyleController = this.styleController;
			this.edtIcmsSuframa.TabIndex = 12;
			this.edtIcmsSuframa.TabStop = false;
			// 
			// edtIcmsBaseSubst
			// 
			this.edtIcmsBaseSubst.EditValue = new decimal(new int[] {
																	   0,
																	   0,
																	   0,
																	   0});
			this.edtIcmsBaseSubst.Location = new System.Drawing.Point(307, 15);
			this.edtIcmsBaseSubst.Name = "edtIcmsBaseSubst";
			this.edtIcmsBaseSubst.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.edtIcmsBaseSubst.Properties.Appearance.Options.UseFont = true;
			this.edtIcmsBaseSubst.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																													 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject45, serializableAppearanceObject46, serializableAppearanceObject47, serializableAppearanceObject48, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.edtIcmsBaseSubst.Properties.DisplayFormat.FormatString = "N02";
			this.edtIcmsBaseSubst.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtIcmsBaseSubst.Properties.EditFormat.FormatString = "N02";
			this.edtIcmsBaseSubst.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtIcmsBaseSubst.Properties.Mask.EditMask = "N02";
			this.edtIcmsBaseSubst.Properties.MaxValue = new decimal(new int[] {
																				  999999999,
																				  0,
																				  0,
																				  0});
			this.edtIcmsBaseSubst.Properties.ReadOnly = true;
			this.edtIcmsBaseSubst.Size = new System.Drawing.Size(101, 20);
			this.edtIcmsBaseSubst.StyleController = this.styleController;
			this.edtIcmsBaseSubst.TabIndex = 4;
			this.edtIcmsBaseSubst.TabStop = false;
			// 
			// lblIcmsRetido
			// 
			this.lblIcmsRetido.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.lblIcmsRetido.Appearance.Options.UseBackColor = true;
			this.lblIcmsRetido.Location = new System.Drawing.Point(235, 43);
			this.lblIcmsRetido.LookAndFeel.UseDefaultLookAndFeel = false;
			this.lblIcmsRetido.Name = "lblIcmsRetido";
			this.lblIcmsRetido.Size = new System.Drawing.Size(66, 13);
			this.lblIcmsRetido.TabIndex = 7;
			this.lblIcmsRetido.Text = "ICMS Retido :";
			// 
			// lblPisValor
			// 
			this.lblPisValor.Location = new System.Drawing.Point(11, 91);
			this.lblPisValor.Name = "lblPisValor";
			this.lblPisValor.Size = new System.Drawing.Size(23, 13);
			this.lblPisValor.TabIndex = 13;
			this.lblPisValor.Text = "PIS :";
			// 
			// lblIcmsIsento
			// 
			this.lblIcmsIsento.Location = new System.Drawing.Point(11, 19);
			this.lblIcmsIsento.Name = "lblIcmsIsento";
			this.lblIcmsIsento.Size = new System.Drawing.Size(38, 13);
			this.lblIcmsIsento.TabIndex = 1;
			this.lblIcmsIsento.Text = "Isento :";
			// 
			// gpbTrib1
			// 
			this.gpbTrib1.Controls.Add(this.edtIcmsBase);
			this.gpbTrib1.Controls.Add(this.edtIcmsValor);
			this.gpbTrib1.Controls.Add(this.lblTotalTrib);
			this.gpbTrib1.Location = new System.Drawing.Point(7, 109);
			this.gpbTrib1.Name = "gpbTrib1";
			this.gpbTrib1.Size = new System.Drawing.Size(307, 42);
			this.gpbTrib1.TabIndex = 1;
			this.gpbTrib1.TabStop = false;
			// 
			// edtIcmsBase
			// 
			this.edtIcmsBase.EditValue = new decimal(new int[] {
																   0,
																   0,
																   0,
																   0});
			this.edtIcmsBase.Location = new System.Drawing.Point(106, 15);
			this.edtIcmsBase.Name = "edtIcmsBase";
			this.edtIcmsBase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions13, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject49, serializableAppearanceObject50, serializableAppearanceObject51, serializableAppearanceObject52, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.edtIcmsBase.Properties.DisplayFormat.FormatString = "N02";
			this.edtIcmsBase.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtIcmsBase.Properties.EditFormat.FormatString = "N02";
			this.edtIcmsBase.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtIcmsBase.Properties.Mask.EditMask = "N02";
			this.edtIcmsBase.Properties.MaxValue = new decimal(new int[] {
																			 100,
																			 0,
																			 0,
																			 0});
			this.edtIcmsBase.Properties.ReadOnly = true;
			this.edtIcmsBase.Size = new System.Drawing.Size(90, 20);
			this.edtIcmsBase.StyleController = this.styleController;
			this.edtIcmsBase.TabIndex = 2;
			this.edtIcmsBase.TabStop = false;
			// 
			// edtIcmsValor
			// 
			this.edtIcmsValor.EditValue = new decimal(new int[] {
																	0,
																	0,
																	0,
																	0});
			this.edtIcmsValor.Location = new System.Drawing.Point(206, 15);
			this.edtIcmsValor.Name = "edtIcmsValor";
			this.edtIcmsValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions14, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject53, serializableAppearanceObject54, serializableAppearanceObject55, serializableAppearanceObject56, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.edtIcmsValor.Properties.DisplayFormat.FormatString = "N02";
			this.edtIcmsValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtIcmsValor.Properties.EditFormat.FormatString = "N02";
			this.edtIcmsValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtIcmsValor.Properties.Mask.EditMask = "N02";
			this.edtIcmsValor.Properties.MaxValue = new decimal(new int[] {
																			  999999999,
																			  0,
																			  0,
																			  0});
			this.edtIcmsValor.Properties.ReadOnly = true;
			this.edtIcmsValor.Size = new System.Drawing.Size(90, 20);
			this.edtIcmsValor.StyleController = this.styleController;
			this.edtIcmsValor.TabIndex = 3;
			this.edtIcmsValor.TabStop = false;
			// 
			// lblTotalTrib
			// 
			this.lblTotalTrib.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.lblTotalTrib.Appearance.Options.UseBackColor = true;
			this.lblTotalTrib.Location = new System.Drawing.Point(7, 19);
			this.lblTotalTrib.LookAndFeel.UseDefaultLookAndFeel = false;
			this.lblTotalTrib.Name = "lblTotalTrib";
			this.lblTotalTrib.Size = new System.Drawing.Size(85, 13);
			this.lblTotalTrib.TabIndex = 1;
			this.lblTotalTrib.Text = "Total Tributação :";
			// 
			// edtChave
			// 
			this.edtChave.Location = new System.Drawing.Point(170, 413);
			this.edtChave.Name = "edtChave";
			this.edtChave.Properties.MaxLength = 44;
			this.edtChave.Properties.ReadOnly = true;
			this.edtChave.Size = new System.Drawing.Size(590, 20);
			this.edtChave.StyleController = this.styleController;
			this.edtChave.TabIndex = 5;
			this.edtChave.TabStop = false;
			// 
			// lblChave
			// 
			this.lblChave.Location = new System.Drawing.Point(14, 416);
			this.lblChave.Name = "lblChave";
			this.lblChave.Size = new System.Drawing.Size(145, 13);
			this.lblChave.TabIndex = 4;
			this.lblChave.Text = "Chave Documento Eletrônico :";
			// 
			// gpbNatOperacao
			// 
			this.gpbNatOperacao.Controls.Add(this.edtCfopIssqnDescricao);
			this.gpbNatOperacao.Controls.Add(this.edtCfopSubstDescricao);
			this.gpbNatOperacao.Controls.Add(this.edtCfopIssqn);
			this.gpbNatOperacao.Controls.Add(this.edtCfopDescricao);
			this.gpbNatOperacao.Controls.Add(this.edtCfopSubst);
			this.gpbNatOperacao.Controls.Add(this.edtCfop);
			this.gpbNatOperacao.Controls.Add(this.lblCfopIssqn);
			this.gpbNatOperacao.Controls.Add(this.lblCfopSubst);
			this.gpbNatOperacao.Controls.Add(this.lblCfop);
			this.gpbNatOperacao.Location = new System.Drawing.Point(391, 1);
			this.gpbNatOperacao.Name = "gpbNatOperacao";
			this.gpbNatOperacao.Size = new System.Drawing.Size(385, 94);
			this.gpbNatOperacao.TabIndex = 2;
			this.gpbNatOperacao.TabStop = false;
			this.gpbNatOperacao.Text = "Natureza da Operação";
			// 
			// edtCfopIssqnDescricao
			// 
			this.edtCfopIssqnDescricao.Location = new System.Drawing.Point(122, 67);
			this.edtCfopIssqnDescricao.Name = "edtCfopIssqnDescricao";
			this.edtCfopIssqnDescricao.Properties.MaxLength = 300;
			this.edtCfopIssqnDescricao.Size = new System.Drawing.Size(256, 20);
			this.edtCfopIssqnDescricao.StyleController = this.styleController;
			this.edtCfopIssqnDescricao.TabIndex = 9;
			// 
			// edtCfopSubstDescricao
			// 
			this.edtCfopSubstDescricao.Location = new System.Drawing.Point(122, 43);
			this.edtCfopSubstDescricao.Name = "edtCfopSubstDescricao";
		}
	}
}
