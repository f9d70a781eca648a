using DevExpress.XtraEditors.Repository;
using DevExpress.XtraScheduler;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManOS
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
         
        private void InitializeComponentPart3()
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
            grdvwAnexos.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            grdvwAnexos.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            grdvwAnexos.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            grdvwAnexos.Appearance.HideSelectionRow.Options.UseBackColor = true;
            grdvwAnexos.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            grdvwAnexos.Appearance.HideSelectionRow.Options.UseForeColor = true;
            grdvwAnexos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn27,
            this.gridColumn28});
            this.grdvwAnexos.GridControl = this.grdAnexos;
            this.grdvwAnexos.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwAnexos.Name = "grdvwAnexos";
            this.grdvwAnexos.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwAnexos.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwAnexos.OptionsBehavior.Editable = false;
            this.grdvwAnexos.OptionsPrint.ExpandAllDetails = true;
            this.grdvwAnexos.OptionsView.ColumnAutoWidth = false;
            this.grdvwAnexos.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwAnexos.OptionsView.ShowFooter = true;
            this.grdvwAnexos.OptionsView.ShowGroupedColumns = true;
            this.grdvwAnexos.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "Controle";
            this.gridColumn27.FieldName = "Handle";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 0;
            this.gridColumn27.Width = 70;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "Descrição";
            this.gridColumn28.FieldName = "Descricao";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 1;
            this.gridColumn28.Width = 527;
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Appearance.Options.UseForeColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.btnVisualizar);
            this.panelControl1.Controls.Add(this.btnExcluirAnexo);
            this.panelControl1.Controls.Add(this.btnAlterarAnexo);
            this.panelControl1.Controls.Add(this.btnIncluirAnexo);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 154);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(5);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(5);
            this.panelControl1.Size = new System.Drawing.Size(759, 36);
            this.panelControl1.TabIndex = 6;
            // 
            // btnVisualizar
            // 
            this.btnVisualizar.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnVisualizar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.visualizar;
            this.btnVisualizar.Location = new System.Drawing.Point(245, 5);
            this.btnVisualizar.Margin = new System.Windows.Forms.Padding(0);
            this.btnVisualizar.Name = "btnVisualizar";
            this.btnVisualizar.Size = new System.Drawing.Size(80, 26);
            this.btnVisualizar.TabIndex = 3;
            this.btnVisualizar.Tag = "-1";
            this.btnVisualizar.Text = "&Visualizar";
            this.btnVisualizar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnVisualizar.Click += new System.EventHandler(this.btnVisualizar_Click);
            // 
            // btnExcluirAnexo
            // 
            this.btnExcluirAnexo.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnExcluirAnexo.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.lixeira;
            this.btnExcluirAnexo.Location = new System.Drawing.Point(165, 5);
            this.btnExcluirAnexo.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirAnexo.Name = "btnExcluirAnexo";
            this.btnExcluirAnexo.Size = new System.Drawing.Size(80, 26);
            this.btnExcluirAnexo.TabIndex = 2;
            this.btnExcluirAnexo.Tag = "-1";
            this.btnExcluirAnexo.Text = "&Excluir";
            this.btnExcluirAnexo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirAnexo.Click += new System.EventHandler(this.btnExcluirAnexo_Click);
            // 
            // btnAlterarAnexo
            // 
            this.btnAlterarAnexo.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAlterarAnexo.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.edit;
            this.btnAlterarAnexo.Location = new System.Drawing.Point(85, 5);
            this.btnAlterarAnexo.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarAnexo.Name = "btnAlterarAnexo";
            this.btnAlterarAnexo.Size = new System.Drawing.Size(80, 26);
            this.btnAlterarAnexo.TabIndex = 1;
            this.btnAlterarAnexo.Tag = "-1";
            this.btnAlterarAnexo.Text = "&Alterar";
            this.btnAlterarAnexo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarAnexo.Click += new System.EventHandler(this.btnAlterarAnexo_Click);
            // 
            // btnIncluirAnexo
            // 
            this.btnIncluirAnexo.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnIncluirAnexo.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.novo;
            this.btnIncluirAnexo.Location = new System.Drawing.Point(5, 5);
            this.btnIncluirAnexo.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirAnexo.Name = "btnIncluirAnexo";
            this.btnIncluirAnexo.Size = new System.Drawing.Size(80, 26);
            this.btnIncluirAnexo.TabIndex = 0;
            this.btnIncluirAnexo.Tag = "-1";
            this.btnIncluirAnexo.Text = "&Incluir";
            this.btnIncluirAnexo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnIncluirAnexo.Click += new System.EventHandler(this.btnIncluirAnexo_Click);
            // 
            // gpbTotaisOS
            // 
            this.gpbTotaisOS.Controls.Add(this.lblPercentualAcrescimo);
            this.gpbTotaisOS.Controls.Add(this.lblPercentualDesconto);
            this.gpbTotaisOS.Controls.Add(this.edtDescontoPercentual);
            this.gpbTotaisOS.Controls.Add(this.edtAcrescimoPercentual);
            this.gpbTotaisOS.Controls.Add(this.edtDesconto);
            this.gpbTotaisOS.Controls.Add(this.edtAcrescimo);
            this.gpbTotaisOS.Controls.Add(this.edtTotalGeral);
            this.gpbTotaisOS.Controls.Add(this.edtSubTotal);
            this.gpbTotaisOS.Controls.Add(this.edtTotalServicos);
            this.gpbTotaisOS.Controls.Add(this.edtTotalProdutos);
            this.gpbTotaisOS.Controls.Add(this.lblDesconto);
            this.gpbTotaisOS.Controls.Add(this.lblTotalProdutos);
            this.gpbTotaisOS.Controls.Add(this.lblTotalGeral);
            this.gpbTotaisOS.Controls.Add(this.lblAcrescimo);
            this.gpbTotaisOS.Controls.Add(this.lblTotalServicos);
            this.gpbTotaisOS.Controls.Add(this.lblSubTotal);
            this.gpbTotaisOS.Location = new System.Drawing.Point(295, 199);
            this.gpbTotaisOS.Name = "gpbTotaisOS";
            this.gpbTotaisOS.Size = new System.Drawing.Size(460, 97);
            this.gpbTotaisOS.TabIndex = 23;
            this.gpbTotaisOS.TabStop = false;
            this.gpbTotaisOS.Text = "Totais da Ordem de Serviço";
            // 
            // lblPercentualAcrescimo
            // 
            this.lblPercentualAcrescimo.Location = new System.Drawing.Point(440, 50);
            this.lblPercentualAcrescimo.Name = "lblPercentualAcrescimo";
            this.lblPercentualAcrescimo.Size = new System.Drawing.Size(11, 13);
            this.lblPercentualAcrescimo.TabIndex = 10012;
            this.lblPercentualAcrescimo.Text = "%";
            // 
            // lblPercentualDesconto
            // 
            this.lblPercentualDesconto.Location = new System.Drawing.Point(440, 25);
            this.lblPercentualDesconto.Name = "lblPercentualDesconto";
            this.lblPercentualDesconto.Size = new System.Drawing.Size(11, 13);
            this.lblPercentualDesconto.TabIndex = 10011;
            this.lblPercentualDesconto.Text = "%";
            // 
            // edtDescontoPercentual
            // 
            this.edtDescontoPercentual.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtDescontoPercentual.Location = new System.Drawing.Point(383, 22);
            this.edtDescontoPercentual.Name = "edtDescontoPercentual";
            this.edtDescontoPercentual.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDescontoPercentual.Properties.Appearance.Options.UseBackColor = true;
            this.edtDescontoPercentual.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtDescontoPercentual.Properties.DisplayFormat.FormatString = "N02";
            this.edtDescontoPercentual.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtDescontoPercentual.Properties.EditFormat.FormatString = "N02";
            this.edtDescontoPercentual.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtDescontoPercentual.Properties.Mask.EditMask = "N02";
            this.edtDescontoPercentual.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtDescontoPercentual.Size = new System.Drawing.Size(51, 20);
            this.edtDescontoPercentual.StyleController = this.styleController;
            this.edtDescontoPercentual.TabIndex = 5;
            this.edtDescontoPercentual.Leave += new System.EventHandler(this.edtDescontoPercentual_Leave);
            // 
            // edtAcrescimoPercentual
            // 
            this.edtAcrescimoPercentual.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtAcrescimoPercentual.Location = new System.Drawing.Point(383, 46);
            this.edtAcrescimoPercentual.Name = "edtAcrescimoPercentual";
            this.edtAcrescimoPercentual.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtAcrescimoPercentual.Properties.Appearance.Options.UseBackColor = true;
            this.edtAcrescimoPercentual.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtAcrescimoPercentual.Properties.DisplayFormat.FormatString = "N02";
            this.edtAcrescimoPercentual.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtAcrescimoPercentual.Properties.EditFormat.FormatString = "N02";
            this.edtAcrescimoPercentual.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtAcrescimoPercentual.Properties.Mask.EditMask = "N02";
            this.edtAcrescimoPercentual.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtAcrescimoPercentual.Size = new System.Drawing.Size(51, 20);
            this.edtAcrescimoPercentual.StyleController = this.styleController;
            this.edtAcrescimoPercentual.TabIndex = 7;
            this.edtAcrescimoPercentual.Leave += new System.EventHandler(this.edtAcrescimoPercentual_Leave);
            // 
            // edtDesconto
            // 
            this.edtDesconto.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtDesconto.Location = new System.Drawing.Point(269, 22);
            this.edtDesconto.Name = "edtDesconto";
            this.edtDesconto.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDesconto.Properties.Appearance.Options.UseBackColor = true;
            this.edtDesconto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtDesconto.Properties.DisplayFormat.FormatString = "N02";
            this.edtDesconto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtDesconto.Properties.EditFormat.FormatString = "N02";
            this.edtDesconto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtDesconto.Properties.Mask.EditMask = "N02";
            this.edtDesconto.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtDesconto.Size = new System.Drawing.Size(110, 20);
            this.edtDesconto.StyleController = this.styleController;
            this.edtDesconto.TabIndex = 4;
            this.edtDesconto.Leave += new System.EventHandler(this.edtDesconto_Leave);
            // 
            // edtAcrescimo
            // 
            this.edtAcrescimo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtAcrescimo.Location = new System.Drawing.Point(269, 46);
            this.edtAcrescimo.Name = "edtAcrescimo";
            this.edtAcrescimo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtAcrescimo.Properties.Appearance.Options.UseBackColor = true;
            this.edtAcrescimo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtAcrescimo.Properties.DisplayFormat.FormatString = "N02";
            this.edtAcrescimo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtAcrescimo.Properties.EditFormat.FormatString = "N02";
            this.edtAcrescimo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtAcrescimo.Properties.Mask.EditMask = "N02";
            this.edtAcrescimo.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtAcrescimo.Size = new System.Drawing.Size(110, 20);
            this.edtAcrescimo.StyleController = this.styleController;
            this.edtAcrescimo.TabIndex = 6;
            this.edtAcrescimo.Leave += new System.EventHandler(this.edtAcrescimo_Leave);
            // 
            // edtTotalGeral
            // 
            this.edtTotalGeral.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotalGeral.Location = new System.Drawing.Point(269, 70);
            this.edtTotalGeral.Name = "edtTotalGeral";
            this.edtTotalGeral.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtTotalGeral.Properties.Appearance.Options.UseBackColor = true;
            this.edtTotalGeral.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtTotalGeral.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotalGeral.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalGeral.Properties.EditFormat.FormatString = "N02";
            this.edtTotalGeral.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalGeral.Properties.Mask.EditMask = "N02";
            this.edtTotalGeral.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtTotalGeral.Properties.ReadOnly = true;
            this.edtTotalGeral.Size = new System.Drawing.Size(110, 20);
            this.edtTotalGeral.StyleController = this.styleController;
            this.edtTotalGeral.TabIndex = 8;
            this.edtTotalGeral.TabStop = false;
            // 
            // edtSubTotal
            // 
            this.edtSubTotal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtSubTotal.Location = new System.Drawing.Point(90, 70);
            this.edtSubTotal.Name = "edtSubTotal";
            this.edtSubTotal.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtSubTotal.Properties.Appearance.Options.UseBackColor = true;
            this.edtSubTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtSubTotal.Properties.DisplayFormat.FormatString = "N02";
            this.edtSubTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSubTotal.Properties.EditFormat.FormatString = "N02";
            this.edtSubTotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSubTotal.Properties.Mask.EditMask = "N02";
            this.edtSubTotal.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtSubTotal.Properties.ReadOnly = true;
            this.edtSubTotal.Size = new System.Drawing.Size(110, 20);
            this.edtSubTotal.StyleController = this.styleController;
            this.edtSubTotal.TabIndex = 3;
            this.edtSubTotal.TabStop = false;
            // 
            // edtTotalServicos
            // 
            this.edtTotalServicos.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotalServicos.Location = new System.Drawing.Point(90, 46);
            this.edtTotalServicos.Name = "edtTotalServicos";
            this.edtTotalServicos.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtTotalServicos.Properties.Appearance.Options.UseBackColor = true;
            this.edtTotalServicos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtTotalServicos.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotalServicos.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalServicos.Properties.EditFormat.FormatString = "N02";
            this.edtTotalServicos.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalServicos.Properties.Mask.EditMask = "N02";
            this.edtTotalServicos.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtTotalServicos.Properties.ReadOnly = true;
            this.edtTotalServicos.Size = new System.Drawing.Size(110, 20);
            this.edtTotalServicos.StyleController = this.styleController;
            this.edtTotalServicos.TabIndex = 2;
            this.edtTotalServicos.TabStop = false;
            // 
            // edtTotalProdutos
            // 
            this.edtTotalProdutos.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotalProdutos.Location = new System.Drawing.Point(90, 22);
            this.edtTotalProdutos.Name = "edtTotalProdutos";
            this.edtTotalProdutos.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtTotalProdutos.Properties.Appearance.Options.UseBackColor = true;
            this.edtTotalProdutos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtTotalProdutos.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotalProdutos.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalProdutos.Properties.EditFormat.FormatString = "N02";
            this.edtTotalProdutos.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalProdutos.Properties.Mask.EditMask = "N02";
            this.edtTotalProdutos.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtTotalProdutos.Properties.ReadOnly = true;
            this.edtTotalProdutos.Size = new System.Drawing.Size(110, 20);
            this.edtTotalProdutos.StyleController = this.styleController;
            this.edtTotalProdutos.TabIndex = 1;
            this.edtTotalProdutos.TabStop = false;
            // 
            // lblDesconto
            // 
            this.lblDesconto.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblDesconto.Appearance.Options.UseBackColor = true;
            this.lblDesconto.Location = new System.Drawing.Point(212, 25);
            this.lblDesconto.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblDesconto.Name = "lblDesconto";
            this.lblDesconto.Size = new System.Drawing.Size(52, 13);
            this.lblDesconto.TabIndex = 6;
            this.lblDesconto.Text = "Desconto :";
            // 
            // lblTotalProdutos
            // 
            this.lblTotalProdutos.Location = new System.Drawing.Point(8, 25);
            this.lblTotalProdutos.Name = "lblTotalProdutos";
            this.lblTotalProdutos.Size = new System.Drawing.Size(77, 13);
            this.lblTotalProdutos.TabIndex = 0;
            this.lblTotalProdutos.Text = "Total Produtos :";
            // 
            // lblTotalGeral
            // 
            this.lblTotalGeral.Location = new System.Drawing.Point(205, 74);
            this.lblTotalGeral.Name = "lblTotalGeral";
            this.lblTotalGeral.Size = new System.Drawing.Size(59, 13);
            this.lblTotalGeral.TabIndex = 12;
            this.lblTotalGeral.Text = "Total Geral :";
            // 
            // lblAcrescimo
            // 
            this.lblAcrescimo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAcrescimo.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.lblAcrescimo.Appearance.Options.UseBackColor = true;
            this.lblAcrescimo.Location = new System.Drawing.Point(209, 50);
            this.lblAcrescimo.Name = "lblAcrescimo";
            this.lblAcrescimo.Size = new System.Drawing.Size(55, 13);
            this.lblAcrescimo.TabIndex = 9;
            this.lblAcrescimo.Text = "Acréscimo :";
            // 
            // lblTotalServicos
            // 
            this.lblTotalServicos.Location = new System.Drawing.Point(8, 50);
            this.lblTotalServicos.Name = "lblTotalServicos";
            this.lblTotalServicos.Size = new System.Drawing.Size(74, 13);
            this.lblTotalServicos.TabIndex = 2;
            this.lblTotalServicos.Text = "Total Serviços :";
            // 
            // lblSubTotal
            // 
            this.lblSubTotal.Location = new System.Drawing.Point(8, 74);
            this.lblSubTotal.Name = "lblSubTotal";
            this.lblSubTotal.Size = new System.Drawing.Size(53, 13);
            this.lblSubTotal.TabIndex = 4;
            this.lblSubTotal.Text = "Sub-Total :";
            // 
            // gpbCondPgto
            // 
            this.gpbCondPgto.Controls.Add(this.lkpCondicao);
            this.gpbCondPgto.Location = new System.Drawing.Point(10, 199);
            this.gpbCondPgto.Name = "gpbCondPgto";
            this.gpbCondPgto.Size = new System.Drawing.Size(278, 47);
            this.gpbCondPgto.TabIndex = 21;
            this.gpbCondPgto.TabStop = false;
            this.gpbCondPgto.Text = "Condição de Pagamento";
            // 
            // lkpCondicao
            // 
            this.lkpCondicao.Location = new System.Drawing.Point(8, 20);
            this.lkpCondicao.Name = "lkpCondicao";
            this.lkpCondicao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpCondicao.Properties.Appearance.Options.UseBackColor = true;
            this.lkpCondicao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpCondicao.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Handle_Descricao", "Handle_Descricao")});
            this.lkpCondicao.Properties.DisplayMember = "Handle_Descricao";
            this.lkpCondicao.Properties.NullText = "";
            this.lkpCondicao.Properties.ShowHeader = false;
            this.lkpCondicao.Properties.ValueMember = "Handle";
            this.lkpCondicao.Size = new System.Drawing.Size(265, 20);
            this.lkpCondicao.StyleController = this.styleController;
            this.lkpCondicao.TabIndex = 1;
            this.lkpCondicao.EditValueChanged += new System.EventHandler(this.lkpCondicao_EditValueChanged);
            this.lkpCondicao.Validated += new System.EventHandler(this.edtCondicao_Validated);
            // 
            // edtOS
            // 
            this.edtOS.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtOS.Location = new System.Drawing.Point(287, 7);
            this.edtOS.Name = "edtOS";
            this.edtOS.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtOS.Properties.Appearance.Options.UseBackColor = true;
            this.edtOS.Properties.IsFloatValue = false;
            this.edtOS.Properties.Mask.EditMask = "N00";
            this.edtOS.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtOS.Properties.ReadOnly = true;
            this.edtOS.Size = new System.Drawing.Size(58, 20);
            this.edtOS.StyleController = this.styleController;
            this.edtOS.TabIndex = 3;
            this.edtOS.TabStop = false;
            // 
            // gpbTipoNota
            // 
            this.gpbTipoNota.Controls.Add(this.lkpTipoNota);
            this.gpbTipoNota.Location = new System.Drawing.Point(10, 153);
            this.gpbTipoNota.Name = "gpbTipoNota";
            this.gpbTipoNota.Size = new System.Drawing.Size(278, 46);
            this.gpbTipoNota.TabIndex = 17;
            this.gpbTipoNota.TabStop = false;
            this.gpbTipoNota.Text = "Tipo de Nota";
            // 
            // lkpTipoNota
            // 
            this.lkpTipoNota.Location = new System.Drawing.Point(8, 19);
            this.lkpTipoNota.Name = "lkpTipoNota";
            this.lkpTipoNota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTipoNota.Size = new System.Drawing.Size(265, 20);
            this.lkpTipoNota.StyleController = this.styleController;
            this.lkpTipoNota.TabIndex = 1;
            this.lkpTipoNota.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoNota_ButtonClick);
            this.lkpTipoNota.Validated += new System.EventHandler(this.lkpTipoNota_Validated);
            // 
            // gbbPreco
            // 
            this.gbbPreco.Controls.Add(this.cbbPreco);
            this.gbbPreco.Location = new System.Drawing.Point(704, 153);
            this.gbbPreco.Name = "gbbPreco";
            this.gbbPreco.Size = new System.Drawing.Size(51, 46);
            this.gbbPreco.TabIndex = 20;
            this.gbbPreco.TabStop = false;
            this.gbbPreco.Text = "Preço";
            // 
            // cbbPreco
            // 
            this.cbbPreco.EditValue = "1";
            this.cbbPreco.Location = new System.Drawing.Point(6, 20);
            this.cbbPreco.Name = "cbbPreco";
            this.cbbPreco.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbbPreco.Properties.Appearance.Options.UseBackColor = true;
            this.cbbPreco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbPreco.Properties.ImmediatePopup = true;
            this.cbbPreco.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.cbbPreco.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbPreco.Size = new System.Drawing.Size(36, 20);
            this.cbbPreco.StyleController = this.styleController;
            this.cbbPreco.TabIndex = 1;
            // 
            // gpbTipoNotaServico
            // 
            this.gpbTipoNotaServico.Controls.Add(this.lkpTipoNotaServico);
            this.gpbTipoNotaServico.Location = new System.Drawing.Point(295, 153);
            this.gpbTipoNotaServico.Name = "gpbTipoNotaServico";
            this.gpbTipoNotaServico.Size = new System.Drawing.Size(283, 46);
            this.gpbTipoNotaServico.TabIndex = 18;
            this.gpbTipoNotaServico.TabStop = false;
            this.gpbTipoNotaServico.Text = "Tipo de Nota Serviço";
            // 
            // lkpTipoNotaServico
            // 
            this.lkpTipoNotaServico.Location = new System.Drawing.Point(6, 19);
            this.lkpTipoNotaServico.Name = "lkpTipoNotaServico";
            this.lkpTipoNotaServico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTipoNotaServico.Size = new System.Drawing.Size(265, 20);
            this.lkpTipoNotaServico.StyleController = this.styleController;
            this.lkpTipoNotaServico.TabIndex = 1;
            this.lkpTipoNotaServico.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoNotaServico_ButtonClick);
            this.lkpTipoNotaServico.Validated += new System.EventHandler(this.lkpTipoNotaServico_Validated_1);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(482, 35);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(56, 13);
            this.labelControl1.TabIndex = 14;
            this.labelControl1.Text = "Vendedor : ";
            // 
            // lkpVendedor
            // 
            this.lkpVendedor.Location = new System.Drawing.Point(539, 31);
            this.lkpVendedor.Name = "lkpVendedor";
            this.lkpVendedor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpVendedor.Properties.Appearance.Options.UseBackColor = true;
            this.lkpVendedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpVendedor.Size = new System.Drawing.Size(218, 20);
            this.lkpVendedor.TabIndex = 15;
            this.lkpVendedor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpVendedor_ButtonClick);
            this.lkpVendedor.Validated += new System.EventHandler(this.lkpVendedor_Validated);
            // 
            // lblNumeroExterno
            // 
            this.lblNumeroExterno.Location = new System.Drawing.Point(633, 11);
            this.lblNumeroExterno.Name = "lblNumeroExterno";
            this.lblNumeroExterno.Size = new System.Drawing.Size(59, 13);
            this.lblNumeroExterno.TabIndex = 8;
            this.lblNumeroExterno.Text = "Nr Externo :";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 28);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.lkpFilial);
            this.splitContainerControl1.Panel1.Controls.Add(this.edtNumeroExterno);
            this.splitContainerControl1.Panel1.Controls.Add(this.gpbObservacao);
            this.splitContainerControl1.Panel1.Controls.Add(this.pgcModeloLayout);
            this.splitContainerControl1.Panel1.Controls.Add(this.gpbAgruparFinanceiro);
            this.splitContainerControl1.Panel1.Controls.Add(this.gpbCondPgtoServico);
            this.splitContainerControl1.Panel1.Controls.Add(this.gpbCondPgto);
            this.splitContainerControl1.Panel1.Controls.Add(this.edtData);
            this.splitContainerControl1.Panel1.Controls.Add(this.edtContato);
            this.splitContainerControl1.Panel1.Controls.Add(this.lblOS);
            this.splitContainerControl1.Panel1.Controls.Add(this.lblCliente);
            this.splitContainerControl1.Panel1.Controls.Add(this.lkpCliente);
            this.splitContainerControl1.Panel1.Controls.Add(this.lblFilial);
            this.splitContainerControl1.Panel1.Controls.Add(this.lblData);
            this.splitContainerControl1.Panel1.Controls.Add(this.gpbTipoNota);
            this.splitContainerControl1.Panel1.Controls.Add(this.lkpStatusOrdem);
            this.splitContainerControl1.Panel1.Controls.Add(this.lblStatus);
            this.splitContainerControl1.Panel1.Controls.Add(this.gpbTipoNotaServico);
            this.splitContainerControl1.Panel1.Controls.Add(this.gbbPreco);
            this.splitContainerControl1.Panel1.Controls.Add(this.lblContato);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl1);
            this.splitContainerControl1.Panel1.Controls.Add(this.lkpVendedor);
            this.splitContainerControl1.Panel1.Controls.Add(this.lblNumeroExterno);
            this.splitContainerControl1.Panel1.Controls.Add(this.gpbTotaisOS);
            this.splitContainerControl1.Panel1.Controls.Add(this.edtOS);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.pgcOrdemServico);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(765, 580);
            this.splitContainerControl1.SplitterPosition = 357;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // lkpFilial
            // 
            this.lkpFilial.Location = new System.Drawing.Point(56, 7);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject45, serializableAppearanceObject46, serializableAppearanceObject47, serializableAppearanceObject48, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpFilial.Size = new System.Drawing.Size(171, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 1;
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Leave += new System.EventHandler(this.lkpFilial_Leave);
            // 
            // edtNumeroExterno
            // 
            this.edtNumeroExterno.Location = new System.Drawing.Point(698, 7);
            this.edtNumeroExterno.Name = "edtNumeroExterno";
            this.edtNumeroExterno.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtNumeroExterno.Properties.Appearance.Options.UseBackColor = true;
            this.edtNumeroExterno.Properties.MaxLength = 60;
            this.edtNumeroExterno.Size = new System.Drawing.Size(59, 20);
            this.edtNumeroExterno.StyleController = this.styleController;
            this.edtNumeroExterno.TabIndex = 9;            
            this.edtNumeroExterno.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtNumeroExterno_KeyPress);
            this.edtNumeroExterno.Leave += new System.EventHandler(this.edtNumeroExterno_Leave);
            // 
            // gpbObservacao
            // 
            this.gpbObservacao.Controls.Add(this.edtObservacao);
            this.gpbObservacao.Location = new System.Drawing.Point(10, 296);
            this.gpbObservacao.Name = "gpbObservacao";
            this.gpbObservacao.Size = new System.Drawing.Size(745, 60);
            this.gpbObservacao.TabIndex = 24;
            this.gpbObservacao.TabStop = false;
            this.gpbObservacao.Text = "Observação";
        }

        #endregion
    }
}
