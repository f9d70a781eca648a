#pragma warning disable IDE0079
#pragma warning disable IDE0003
#pragma warning disable IDE0041
#pragma warning disable IDE1006
#pragma warning restore IDE0079

namespace Zalneren.Forms.Forms.Pesquisa
{
    partial class FormPesGerenciadorCTe
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPesGerenciadorCTe));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridCCes.ContextMenuStrip = this.cmsGridCCe;
            this.gridCCes.DataSource = this.bsCCe;
            this.gridCCes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCCes.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridCCes.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridCCes.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridCCes.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridCCes.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridCCes.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridCCes.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridCCes.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridCCes.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridCCes.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridCCes.Location = new System.Drawing.Point(2, 23);
            this.gridCCes.LookAndFeel.UseWindowsXPTheme = true;
            this.gridCCes.MainView = this.gridViewCCes;
            this.gridCCes.Name = "gridCCes";
            this.gridCCes.Size = new System.Drawing.Size(778, 255);
            this.gridCCes.TabIndex = 0;
            this.gridCCes.UseEmbeddedNavigator = true;
            this.gridCCes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCCes});
            // 
            // contextMenuStrip1
            // 
            this.cmsGridCCe.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniExpGridCCeExcel,
            this.mniExpGridCCeTxt,
            this.mniExpGridCCePdf,
            this.mniExpGridCCeHtml,
            this.toolStripMenuItem6,
            this.mniSalvarLayoutGridCCe,
            this.mniRestaurarLayoutGridCCe});
            this.cmsGridCCe.Name = "contextMenuStrip1";
            this.cmsGridCCe.Size = new System.Drawing.Size(206, 158);
            // 
            // mniExpGridCCeExcel
            // 
            this.mniExpGridCCeExcel.Name = "mniExpGridCCeExcel";
            this.mniExpGridCCeExcel.Size = new System.Drawing.Size(205, 22);
            this.mniExpGridCCeExcel.Text = "Exportar para Excel";
            this.mniExpGridCCeExcel.Click += new System.EventHandler(this.mniExpGridCCeExcel_Click);
            // 
            // mniExpGridCCeTxt
            // 
            this.mniExpGridCCeTxt.Name = "mniExpGridCCeTxt";
            this.mniExpGridCCeTxt.Size = new System.Drawing.Size(205, 22);
            this.mniExpGridCCeTxt.Text = "Exportar para Texto";
            this.mniExpGridCCeTxt.Click += new System.EventHandler(this.mniExpGridCCeTxt_Click);
            // 
            // mniExpGridCCePdf
            // 
            this.mniExpGridCCePdf.Name = "mniExpGridCCePdf";
            this.mniExpGridCCePdf.Size = new System.Drawing.Size(205, 22);
            this.mniExpGridCCePdf.Text = "Exportar para PDF";
            this.mniExpGridCCePdf.Click += new System.EventHandler(this.mniExpGridCCePdf_Click);
            // 
            // mniExpGridCCeHtml
            // 
            this.mniExpGridCCeHtml.Name = "mniExpGridCCeHtml";
            this.mniExpGridCCeHtml.Size = new System.Drawing.Size(205, 22);
            this.mniExpGridCCeHtml.Text = "Exportar para HTML";
            this.mniExpGridCCeHtml.Click += new System.EventHandler(this.mniExpGridCCeHtml_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItem6.Text = "-";
            // 
            // mniSalvarLayoutGridCCe
            // 
            this.mniSalvarLayoutGridCCe.Name = "mniSalvarLayoutGridCCe";
            this.mniSalvarLayoutGridCCe.Size = new System.Drawing.Size(205, 22);
            this.mniSalvarLayoutGridCCe.Text = "Salvar Layout da Lista";
            this.mniSalvarLayoutGridCCe.Click += new System.EventHandler(this.mniSalvarLayoutGridCCe_Click);
            // 
            // mniRestaurarLayoutGridCCe
            // 
            this.mniRestaurarLayoutGridCCe.Name = "mniRestaurarLayoutGridCCe";
            this.mniRestaurarLayoutGridCCe.Size = new System.Drawing.Size(205, 22);
            this.mniRestaurarLayoutGridCCe.Text = "Restaurar Layout da Lista";
            this.mniRestaurarLayoutGridCCe.Click += new System.EventHandler(this.mniRestaurarLayoutGridCCe_Click);
            // 
            // gridViewCCes
            // 
            this.gridViewCCes.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewCCes.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewCCes.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewCCes.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewCCes.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewCCes.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewCCes.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewCCes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnCCeHandle,
            this.gridColumnCCeChave,
            this.gridColumnCCeDtHrEvento,
            this.gridColumnCCeSeqEvento,
            this.gridColumnCCeEmailEnviado,
            this.gridColumnCCeTexto});
            this.gridViewCCes.GridControl = this.gridCCes;
            this.gridViewCCes.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewCCes.Name = "gridViewCCes";
            this.gridViewCCes.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewCCes.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewCCes.OptionsBehavior.Editable = false;
            this.gridViewCCes.OptionsPrint.ExpandAllDetails = true;
            this.gridViewCCes.OptionsView.ColumnAutoWidth = false;
            this.gridViewCCes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewCCes.OptionsView.ShowGroupedColumns = true;
            this.gridViewCCes.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnCCeHandle
            // 
            this.gridColumnCCeHandle.Caption = "Controle";
            this.gridColumnCCeHandle.FieldName = "Handle";
            this.gridColumnCCeHandle.Name = "gridColumnCCeHandle";
            this.gridColumnCCeHandle.Visible = true;
            this.gridColumnCCeHandle.VisibleIndex = 0;
            this.gridColumnCCeHandle.Width = 50;
            // 
            // gridColumnCCeChave
            // 
            this.gridColumnCCeChave.Caption = "Chave CT-e";
            this.gridColumnCCeChave.FieldName = "chCTe";
            this.gridColumnCCeChave.Name = "gridColumnCCeChave";
            this.gridColumnCCeChave.Visible = true;
            this.gridColumnCCeChave.VisibleIndex = 1;
            this.gridColumnCCeChave.Width = 302;
            // 
            // gridColumnCCeDtHrEvento
            // 
            this.gridColumnCCeDtHrEvento.Caption = "Data Hora Evento";
            this.gridColumnCCeDtHrEvento.FieldName = "dhEvento";
            this.gridColumnCCeDtHrEvento.Name = "gridColumnCCeDtHrEvento";
            this.gridColumnCCeDtHrEvento.Visible = true;
            this.gridColumnCCeDtHrEvento.VisibleIndex = 2;
            this.gridColumnCCeDtHrEvento.Width = 99;
            // 
            // gridColumnCCeSeqEvento
            // 
            this.gridColumnCCeSeqEvento.Caption = "Seq. Evento";
            this.gridColumnCCeSeqEvento.FieldName = "nSeqEvento";
            this.gridColumnCCeSeqEvento.Name = "gridColumnCCeSeqEvento";
            this.gridColumnCCeSeqEvento.Visible = true;
            this.gridColumnCCeSeqEvento.VisibleIndex = 3;
            this.gridColumnCCeSeqEvento.Width = 67;
            // 
            // gridColumnCCeEmailEnviado
            // 
            this.gridColumnCCeEmailEnviado.Caption = "E-mail Enviado";
            this.gridColumnCCeEmailEnviado.FieldName = "_EmailEnviado";
            this.gridColumnCCeEmailEnviado.Name = "gridColumnCCeEmailEnviado";
            this.gridColumnCCeEmailEnviado.Visible = true;
            this.gridColumnCCeEmailEnviado.VisibleIndex = 4;
            this.gridColumnCCeEmailEnviado.Width = 78;
            // 
            // gridColumnCCeTexto
            // 
            this.gridColumnCCeTexto.Caption = "Texto Correção";
            this.gridColumnCCeTexto.FieldName = "xCorrecao";
            this.gridColumnCCeTexto.Name = "gridColumnCCeTexto";
            this.gridColumnCCeTexto.Visible = true;
            this.gridColumnCCeTexto.VisibleIndex = 5;
            this.gridColumnCCeTexto.Width = 104;
            // 
            // gpbNovaCartaCorrecao
            // 
            this.gpbNovaCartaCorrecao.Controls.Add(this.lblCCeDescEvento);
            this.gpbNovaCartaCorrecao.Controls.Add(this.edtCCeDescEvento);
            this.gpbNovaCartaCorrecao.Controls.Add(this.lblCCeCorrecao);
            this.gpbNovaCartaCorrecao.Controls.Add(this.edtCCeTextoCorrecao);
            this.gpbNovaCartaCorrecao.Controls.Add(this.lblCCeDtHrEvento);
            this.gpbNovaCartaCorrecao.Controls.Add(this.edtCCeDtHrEvento);
            this.gpbNovaCartaCorrecao.Controls.Add(this.edtCCeCondicao);
            this.gpbNovaCartaCorrecao.Controls.Add(this.btnCCeCancelar);
            this.gpbNovaCartaCorrecao.Controls.Add(this.btnCCeConfirmar);
            this.gpbNovaCartaCorrecao.Controls.Add(this.lblCCeSeqEvento);
            this.gpbNovaCartaCorrecao.Controls.Add(this.edtCCeSeqEvento);
            this.gpbNovaCartaCorrecao.Controls.Add(this.lblCCeChave);
            this.gpbNovaCartaCorrecao.Controls.Add(this.edtCCeChave);
            this.gpbNovaCartaCorrecao.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbNovaCartaCorrecao.Location = new System.Drawing.Point(0, 0);
            this.gpbNovaCartaCorrecao.Name = "gpbNovaCartaCorrecao";
            this.gpbNovaCartaCorrecao.Size = new System.Drawing.Size(782, 216);
            this.gpbNovaCartaCorrecao.TabIndex = 0;
            this.gpbNovaCartaCorrecao.Text = "Nova Carta de Correção Eletrônica (CC-e)";
            // 
            // lblCCeDescEvento
            // 
            this.lblCCeDescEvento.Location = new System.Drawing.Point(546, 25);
            this.lblCCeDescEvento.Name = "lblCCeDescEvento";
            this.lblCCeDescEvento.Size = new System.Drawing.Size(98, 13);
            this.lblCCeDescEvento.TabIndex = 18;
            this.lblCCeDescEvento.Text = "Descrição do Evento";
            // 
            // edtCCeDescEvento
            // 
            this.edtCCeDescEvento.EditValue = "Carta de Correção";
            this.edtCCeDescEvento.Location = new System.Drawing.Point(546, 40);
            this.edtCCeDescEvento.Name = "edtCCeDescEvento";
            this.edtCCeDescEvento.Properties.MaxLength = 9;
            this.edtCCeDescEvento.Properties.ReadOnly = true;
            this.edtCCeDescEvento.Size = new System.Drawing.Size(102, 20);
            this.edtCCeDescEvento.StyleController = this.styleController;
            this.edtCCeDescEvento.TabIndex = 17;
            this.edtCCeDescEvento.TabStop = false;
            // 
            // lblCCeCorrecao
            // 
            this.lblCCeCorrecao.Location = new System.Drawing.Point(10, 63);
            this.lblCCeCorrecao.Name = "lblCCeCorrecao";
            this.lblCCeCorrecao.Size = new System.Drawing.Size(426, 13);
            this.lblCCeCorrecao.TabIndex = 12;
            this.lblCCeCorrecao.Text = "Texto da Carta de Correção (15 a 1000 caracteres sem acentos ou caracteres especia" +
    "is)";
            // 
            // edtCCeTextoCorrecao
            // 
            this.edtCCeTextoCorrecao.EditValue = "grupoAlterado_3=*GRUPO\r\ncampoAlterado_4=*CAMPO\r\nvalorAlterado_5=*VALOR";
            this.edtCCeTextoCorrecao.Location = new System.Drawing.Point(10, 78);
            this.edtCCeTextoCorrecao.Name = "edtCCeTextoCorrecao";
            this.edtCCeTextoCorrecao.Properties.MaxLength = 1000;
            this.edtCCeTextoCorrecao.Size = new System.Drawing.Size(638, 57);
            this.edtCCeTextoCorrecao.TabIndex = 13;
            this.edtCCeTextoCorrecao.ToolTip = "grupoAlterado_3=toma4\r\ncampoAlterado_4=xNome\r\nvalorAlterado_5=JOAO DA SILVA\r\nnroIt" +
    "emAlterado_6=1 (quando quiser informar o Nr do Item que será alterado)\r\n";
            this.edtCCeTextoCorrecao.ToolTipController = this.toolTipCartaCorrecao;
            this.edtCCeTextoCorrecao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtCCeTextoCorrecao.ToolTipTitle = "Exemplo de carta de correção para o nome do tomador de serviços";
            // 
            // toolTipCartaCorrecao
            // 
            // 
            // toolTipCartaCorrecao.Appearance
            // 
            this.toolTipCartaCorrecao.Appearance.Options.UseTextOptions = true;
            this.toolTipCartaCorrecao.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            // 
            // lblCCeDtHrEvento
            // 
            this.lblCCeDtHrEvento.Location = new System.Drawing.Point(321, 25);
            this.lblCCeDtHrEvento.Name = "lblCCeDtHrEvento";
            this.lblCCeDtHrEvento.Size = new System.Drawing.Size(108, 13);
            this.lblCCeDtHrEvento.TabIndex = 2;
            this.lblCCeDtHrEvento.Text = "Data / Hora do Evento";
            // 
            // edtCCeDtHrEvento
            // 
            this.edtCCeDtHrEvento.EditValue = null;
            this.edtCCeDtHrEvento.Location = new System.Drawing.Point(321, 40);
            this.edtCCeDtHrEvento.Name = "edtCCeDtHrEvento";
            this.edtCCeDtHrEvento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtCCeDtHrEvento.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtCCeDtHrEvento.Properties.DisplayFormat.FormatString = "G";
            this.edtCCeDtHrEvento.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edtCCeDtHrEvento.Properties.EditFormat.FormatString = "G";
            this.edtCCeDtHrEvento.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edtCCeDtHrEvento.Properties.Mask.EditMask = "G";
            this.edtCCeDtHrEvento.Size = new System.Drawing.Size(126, 20);
            this.edtCCeDtHrEvento.StyleController = this.styleController;
            this.edtCCeDtHrEvento.TabIndex = 3;
            // 
            // edtCCeCondicao
            // 
            this.edtCCeCondicao.EditValue = resources.GetString("edtCCeCondicao.EditValue");
            this.edtCCeCondicao.Location = new System.Drawing.Point(10, 139);
            this.edtCCeCondicao.Name = "edtCCeCondicao";
            this.edtCCeCondicao.Properties.ReadOnly = true;
            this.edtCCeCondicao.Size = new System.Drawing.Size(638, 72);
            this.edtCCeCondicao.StyleController = this.styleController;
            this.edtCCeCondicao.TabIndex = 14;
            this.edtCCeCondicao.TabStop = false;
            // 
            // btnCCeCancelar
            // 
            this.btnCCeCancelar.Appearance.Options.UseFont = true;
            this.btnCCeCancelar.Enabled = false;
            this.btnCCeCancelar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.Cancelar;
            this.btnCCeCancelar.Location = new System.Drawing.Point(672, 178);
            this.btnCCeCancelar.Margin = new System.Windows.Forms.Padding(0);
            this.btnCCeCancelar.Name = "btnCCeCancelar";
            this.btnCCeCancelar.Size = new System.Drawing.Size(84, 26);
            this.btnCCeCancelar.TabIndex = 16;
            this.btnCCeCancelar.Tag = "-1";
            this.btnCCeCancelar.Text = "&Cancelar";
            this.btnCCeCancelar.ToolTip = "Cancelar a carta de correção (ALT + C)";
            this.btnCCeCancelar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnCCeCancelar.Click += new System.EventHandler(this.btnCCeCancelar_Click);
            // 
            // btnCCeConfirmar
            // 
            this.btnCCeConfirmar.Appearance.Options.UseFont = true;
            this.btnCCeConfirmar.Enabled = false;
            this.btnCCeConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCCeConfirmar.ImageOptions.Image")));
            this.btnCCeConfirmar.Location = new System.Drawing.Point(672, 148);
            this.btnCCeConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnCCeConfirmar.Name = "btnCCeConfirmar";
            this.btnCCeConfirmar.Size = new System.Drawing.Size(84, 26);
            this.btnCCeConfirmar.TabIndex = 15;
            this.btnCCeConfirmar.Tag = "-1";
            this.btnCCeConfirmar.Text = "C&onfirmar";
            this.btnCCeConfirmar.ToolTip = "Confirmar a carta de correção (ALT + O)";
            this.btnCCeConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnCCeConfirmar.Click += new System.EventHandler(this.btnCCeConfirmar_Click);
            // 
            // lblCCeSeqEvento
            // 
            this.lblCCeSeqEvento.Location = new System.Drawing.Point(453, 25);
            this.lblCCeSeqEvento.Name = "lblCCeSeqEvento";
            this.lblCCeSeqEvento.Size = new System.Drawing.Size(86, 13);
            this.lblCCeSeqEvento.TabIndex = 6;
            this.lblCCeSeqEvento.Text = "Sequência Evento";
            // 
            // edtCCeSeqEvento
            // 
            this.edtCCeSeqEvento.EditValue = "1";
            this.edtCCeSeqEvento.Location = new System.Drawing.Point(453, 40);
            this.edtCCeSeqEvento.Name = "edtCCeSeqEvento";
            this.edtCCeSeqEvento.Properties.MaxLength = 9;
            this.edtCCeSeqEvento.Size = new System.Drawing.Size(86, 20);
            this.edtCCeSeqEvento.StyleController = this.styleController;
            this.edtCCeSeqEvento.TabIndex = 7;
            // 
            // lblCCeChave
            // 
            this.lblCCeChave.Location = new System.Drawing.Point(10, 25);
            this.lblCCeChave.Name = "lblCCeChave";
            this.lblCCeChave.Size = new System.Drawing.Size(57, 13);
            this.lblCCeChave.TabIndex = 0;
            this.lblCCeChave.Text = "Chave CT-e";
            // 
            // edtCCeChave
            // 
            this.edtCCeChave.EditValue = "";
            this.edtCCeChave.Location = new System.Drawing.Point(10, 40);
            this.edtCCeChave.Name = "edtCCeChave";
            this.edtCCeChave.Properties.MaxLength = 44;
            this.edtCCeChave.Size = new System.Drawing.Size(303, 20);
            this.edtCCeChave.StyleController = this.styleController;
            this.edtCCeChave.TabIndex = 1;
            this.edtCCeChave.Leave += new System.EventHandler(this.edtCCeChave_Leave);
            // 
            // pnlOpcoesCCe
            // 
            this.pnlOpcoesCCe.Controls.Add(this.btnCCeEditarModelo);
            this.pnlOpcoesCCe.Controls.Add(this.btnCCeVisualizar);
            this.pnlOpcoesCCe.Controls.Add(this.btnCCeImprimir);
            this.pnlOpcoesCCe.Controls.Add(this.btnCCeEnviarEmail);
            this.pnlOpcoesCCe.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlOpcoesCCe.Location = new System.Drawing.Point(0, 496);
            this.pnlOpcoesCCe.Name = "pnlOpcoesCCe";
            this.pnlOpcoesCCe.Size = new System.Drawing.Size(782, 40);
            this.pnlOpcoesCCe.TabIndex = 1;
            // 
            // btnCCeEditarModelo
            // 
            this.btnCCeEditarModelo.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCCeEditarModelo.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.wizard;
            this.btnCCeEditarModelo.Location = new System.Drawing.Point(2, 2);
            this.btnCCeEditarModelo.Name = "btnCCeEditarModelo";
            this.btnCCeEditarModelo.Size = new System.Drawing.Size(97, 36);
            this.btnCCeEditarModelo.TabIndex = 1;
            this.btnCCeEditarModelo.Text = "&Editar Modelo";
            this.btnCCeEditarModelo.ToolTip = "Editar Modelo de Carta de Correção";
            this.btnCCeEditarModelo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnCCeEditarModelo.Click += new System.EventHandler(this.btnCCeEditarModelo_Click);
            // 
            // btnCCeVisualizar
            // 
            this.btnCCeVisualizar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCCeVisualizar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCCeVisualizar.ImageOptions.Image")));
            this.btnCCeVisualizar.Location = new System.Drawing.Point(549, 2);
            this.btnCCeVisualizar.Margin = new System.Windows.Forms.Padding(0);
            this.btnCCeVisualizar.Name = "btnCCeVisualizar";
            this.btnCCeVisualizar.Size = new System.Drawing.Size(77, 36);
            this.btnCCeVisualizar.TabIndex = 2;
            this.btnCCeVisualizar.Tag = "-1";
            this.btnCCeVisualizar.Text = "&Visualizar";
            this.btnCCeVisualizar.ToolTip = "Visualizar a Carta de Correção";
            this.btnCCeVisualizar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnCCeVisualizar.Click += new System.EventHandler(this.btnCCeVisualizar_Click);
            // 
            // btnCCeImprimir
            // 
            this.btnCCeImprimir.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCCeImprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCCeImprimir.ImageOptions.Image")));
            this.btnCCeImprimir.Location = new System.Drawing.Point(626, 2);
            this.btnCCeImprimir.Name = "btnCCeImprimir";
            this.btnCCeImprimir.Size = new System.Drawing.Size(77, 36);
            this.btnCCeImprimir.TabIndex = 3;
            this.btnCCeImprimir.Text = "&Imprimir";
            this.btnCCeImprimir.ToolTip = "Imprimir a Carta de Correção";
            this.btnCCeImprimir.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnCCeImprimir.Click += new System.EventHandler(this.btnCCeImprimir_Click);
            // 
            // btnCCeEnviarEmail
            // 
            this.btnCCeEnviarEmail.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCCeEnviarEmail.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCCeEnviarEmail.ImageOptions.Image")));
            this.btnCCeEnviarEmail.Location = new System.Drawing.Point(703, 2);
            this.btnCCeEnviarEmail.Name = "btnCCeEnviarEmail";
            this.btnCCeEnviarEmail.Size = new System.Drawing.Size(77, 36);
            this.btnCCeEnviarEmail.TabIndex = 4;
            this.btnCCeEnviarEmail.Text = "E-&mail";
            this.btnCCeEnviarEmail.ToolTip = "Enviar a Carta de Correção por e-mail aos destinatários";
            this.btnCCeEnviarEmail.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnCCeEnviarEmail.Click += new System.EventHandler(this.btnCCeEnviarEmail_Click);
            // 
            // tabUtilitarios
            // 
            this.tabUtilitarios.Controls.Add(this.gpbUtilOutros);
            this.tabUtilitarios.Controls.Add(this.gpbGerarBackupArquivos);
            this.tabUtilitarios.Name = "tabUtilitarios";
            this.tabUtilitarios.Size = new System.Drawing.Size(782, 536);
            this.tabUtilitarios.Text = "Utilitários";
            // 
            // gpbUtilOutros
            // 
            this.gpbUtilOutros.Controls.Add(this.btnExcluirNotasHomologacao);
            this.gpbUtilOutros.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbUtilOutros.Location = new System.Drawing.Point(0, 175);
            this.gpbUtilOutros.Name = "gpbUtilOutros";
            this.gpbUtilOutros.Size = new System.Drawing.Size(782, 72);
            this.gpbUtilOutros.TabIndex = 57;
            // 
            // btnExcluirNotasHomologacao
            // 
            this.btnExcluirNotasHomologacao.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.RemoveAll;
            this.btnExcluirNotasHomologacao.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnExcluirNotasHomologacao.Location = new System.Drawing.Point(10, 31);
            this.btnExcluirNotasHomologacao.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirNotasHomologacao.Name = "btnExcluirNotasHomologacao";
            this.btnExcluirNotasHomologacao.Size = new System.Drawing.Size(191, 30);
            this.btnExcluirNotasHomologacao.TabIndex = 57;
            this.btnExcluirNotasHomologacao.Tag = "-1";
            this.btnExcluirNotasHomologacao.Text = "E&xcluir CTe-s em Homologação";
            this.btnExcluirNotasHomologacao.ToolTip = "Este processo excluíra Notas, Financeiros e arquivos(xml, pdf) de todas CTe-s emit" +
    "idas em Homologação (ALT + X)";
            this.btnExcluirNotasHomologacao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirNotasHomologacao.Click += new System.EventHandler(this.btnExcluirNotasHomologacao_Click);
            // 
            // gpbGerarBackupArquivos
            // 
            this.gpbGerarBackupArquivos.Controls.Add(this.edtBackupTipoNotas);
            this.gpbGerarBackupArquivos.Controls.Add(this.btnBackupGerar);
            this.gpbGerarBackupArquivos.Controls.Add(this.edtBackupNomeArquivoZip);
            this.gpbGerarBackupArquivos.Controls.Add(this.chkBackupCompactarArquivos);
            this.gpbGerarBackupArquivos.Controls.Add(this.lblBackupDiretorio);
            this.gpbGerarBackupArquivos.Controls.Add(this.edtBackupDiretorio);
            this.gpbGerarBackupArquivos.Controls.Add(this.edtBackupEmail);
            this.gpbGerarBackupArquivos.Controls.Add(this.lblBackupEmail);
            this.gpbGerarBackupArquivos.Controls.Add(this.lkpBackupCliente);
            this.gpbGerarBackupArquivos.Controls.Add(this.lblBackupCliente);
            this.gpbGerarBackupArquivos.Controls.Add(this.lblBackupTipoNotas);
            this.gpbGerarBackupArquivos.Controls.Add(this.edtBackupEmissaoFinal);
            this.gpbGerarBackupArquivos.Controls.Add(this.lblBackupEmissaoInicial);
            this.gpbGerarBackupArquivos.Controls.Add(this.lblBackupEmissaoFinal);
            this.gpbGerarBackupArquivos.Controls.Add(this.edtBackupEmissaoInicial);
            this.gpbGerarBackupArquivos.Controls.Add(this.cbbBackupTipoArquivos);
            this.gpbGerarBackupArquivos.Controls.Add(this.lblBackupTipoArquivos);
            this.gpbGerarBackupArquivos.Controls.Add(this.lblBackupSituacao);
            this.gpbGerarBackupArquivos.Controls.Add(this.cbbBackupSituacao);
            this.gpbGerarBackupArquivos.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbGerarBackupArquivos.Location = new System.Drawing.Point(0, 0);
            this.gpbGerarBackupArquivos.Name = "gpbGerarBackupArquivos";
            this.gpbGerarBackupArquivos.Size = new System.Drawing.Size(782, 175);
            this.gpbGerarBackupArquivos.TabIndex = 0;
            this.gpbGerarBackupArquivos.Text = "Gerar Backup Arquivos";
            // 
            // edtBackupTipoNotas
            // 
            this.edtBackupTipoNotas.Location = new System.Drawing.Point(372, 45);
            this.edtBackupTipoNotas.Name = "edtBackupTipoNotas";
            this.edtBackupTipoNotas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtBackupTipoNotas.Size = new System.Drawing.Size(402, 20);
            this.edtBackupTipoNotas.StyleController = this.styleController;
            this.edtBackupTipoNotas.TabIndex = 9;
            this.edtBackupTipoNotas.ToolTip = "Lista de Tipos de Nota";
            this.edtBackupTipoNotas.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtBackupTipoNotas_ButtonClick);
            this.edtBackupTipoNotas.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtBackupTipoNotas_KeyPress);
            // 
            // btnBackupGerar
            // 
            this.btnBackupGerar.Appearance.Options.UseFont = true;
            this.btnBackupGerar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnBackupGerar.ImageOptions.Image")));
            this.btnBackupGerar.Location = new System.Drawing.Point(683, 120);
            this.btnBackupGerar.Margin = new System.Windows.Forms.Padding(0);
            this.btnBackupGerar.Name = "btnBackupGerar";
            this.btnBackupGerar.Size = new System.Drawing.Size(91, 26);
            this.btnBackupGerar.TabIndex = 18;
            this.btnBackupGerar.Tag = "-1";
            this.btnBackupGerar.Text = "&Executar";
            this.btnBackupGerar.ToolTip = "Confirmar a geração dos arquivos (ALT + E)";
            this.btnBackupGerar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnBackupGerar.Click += new System.EventHandler(this.btnGerarBackupArquivos_Click);
            // 
            // edtBackupNomeArquivoZip
            // 
            this.edtBackupNomeArquivoZip.EditValue = "LoteXmlDestinatario.zip";
            this.edtBackupNomeArquivoZip.Location = new System.Drawing.Point(372, 126);
            this.edtBackupNomeArquivoZip.Name = "edtBackupNomeArquivoZip";
            this.edtBackupNomeArquivoZip.Properties.MaxLength = 100;
            this.edtBackupNomeArquivoZip.Size = new System.Drawing.Size(293, 20);
            this.edtBackupNomeArquivoZip.StyleController = this.styleController;
            this.edtBackupNomeArquivoZip.TabIndex = 17;
            this.edtBackupNomeArquivoZip.ToolTip = "Nome do arquivo (.zip)";
            this.edtBackupNomeArquivoZip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // chkBackupCompactarArquivos
            // 
            this.chkBackupCompactarArquivos.EditValue = true;
            this.chkBackupCompactarArquivos.Location = new System.Drawing.Point(369, 108);
            this.chkBackupCompactarArquivos.Name = "chkBackupCompactarArquivos";
            this.chkBackupCompactarArquivos.Properties.Caption = "Gerar arquivo zipado";
            this.chkBackupCompactarArquivos.Size = new System.Drawing.Size(128, 20);
            this.chkBackupCompactarArquivos.TabIndex = 16;
            // 
            // lblBackupDiretorio
            // 
            this.lblBackupDiretorio.Location = new System.Drawing.Point(7, 111);
            this.lblBackupDiretorio.Name = "lblBackupDiretorio";
            this.lblBackupDiretorio.Size = new System.Drawing.Size(80, 13);
            this.lblBackupDiretorio.TabIndex = 14;
            this.lblBackupDiretorio.Text = "Diretório Destino";
            // 
            // edtBackupDiretorio
            // 
            this.edtBackupDiretorio.CausesValidation = false;
            this.edtBackupDiretorio.EditValue = "D:\\";
            this.edtBackupDiretorio.Location = new System.Drawing.Point(7, 126);
            this.edtBackupDiretorio.Name = "edtBackupDiretorio";
            this.edtBackupDiretorio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "Limpar Imagem", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtBackupDiretorio.Size = new System.Drawing.Size(359, 20);
            this.edtBackupDiretorio.StyleController = this.styleController;
            this.edtBackupDiretorio.TabIndex = 15;
            this.edtBackupDiretorio.ToolTip = "Diretório onde serão gerados os arquivos";
            this.edtBackupDiretorio.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtBackupDiretorio.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtBackupDiretorio_ButtonClick);
            // 
            // edtBackupEmail
            // 
            this.edtBackupEmail.EditValue = "";
            this.edtBackupEmail.Location = new System.Drawing.Point(372, 86);
            this.edtBackupEmail.Name = "edtBackupEmail";
            this.edtBackupEmail.Properties.MaxLength = 100;
            this.edtBackupEmail.Size = new System.Drawing.Size(402, 20);
            this.edtBackupEmail.StyleController = this.styleController;
            this.edtBackupEmail.TabIndex = 13;
            this.edtBackupEmail.ToolTip = "Se informar endereço de e-mail neste campo, os arquivos serão enviados por e-mai" +
    "l";
            this.edtBackupEmail.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblBackupEmail
            // 
            this.lblBackupEmail.Location = new System.Drawing.Point(372, 70);
            this.lblBackupEmail.Name = "lblBackupEmail";
            this.lblBackupEmail.Size = new System.Drawing.Size(95, 13);
            this.lblBackupEmail.TabIndex = 12;
            this.lblBackupEmail.Text = "Enviar para o E-mail";
            // 
            // lkpBackupCliente
            // 
            this.lkpBackupCliente.Location = new System.Drawing.Point(7, 86);
            this.lkpBackupCliente.Name = "lkpBackupCliente";
            this.lkpBackupCliente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpBackupCliente.Size = new System.Drawing.Size(359, 20);
            this.lkpBackupCliente.StyleController = this.styleController;
            this.lkpBackupCliente.TabIndex = 11;
            this.lkpBackupCliente.ToolTip = "Para filtrar apenas notas do cliente";
            this.lkpBackupCliente.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpBackupCliente.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpBackupCliente_ButtonClick);
            this.lkpBackupCliente.Leave += new System.EventHandler(this.lkpBackupCliente_Leave);
            // 
            // lblBackupCliente
            // 
            this.lblBackupCliente.Location = new System.Drawing.Point(7, 70);
            this.lblBackupCliente.Name = "lblBackupCliente";
            this.lblBackupCliente.Size = new System.Drawing.Size(33, 13);
            this.lblBackupCliente.TabIndex = 10;
            this.lblBackupCliente.Text = "Cliente";
            // 
            // lblBackupTipoNotas
            // 
            this.lblBackupTipoNotas.Location = new System.Drawing.Point(371, 29);
            this.lblBackupTipoNotas.Name = "lblBackupTipoNotas";
            this.lblBackupTipoNotas.Size = new System.Drawing.Size(71, 13);
            this.lblBackupTipoNotas.TabIndex = 8;
            this.lblBackupTipoNotas.Text = "Tipos de Notas";
            // 
            // edtBackupEmissaoFinal
            // 
            this.edtBackupEmissaoFinal.CausesValidation = false;
            this.edtBackupEmissaoFinal.EditValue = null;
            this.edtBackupEmissaoFinal.Location = new System.Drawing.Point(179, 45);
            this.edtBackupEmissaoFinal.Name = "edtBackupEmissaoFinal";
            this.edtBackupEmissaoFinal.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtBackupEmissaoFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtBackupEmissaoFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtBackupEmissaoFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtBackupEmissaoFinal.Size = new System.Drawing.Size(80, 20);
            this.edtBackupEmissaoFinal.StyleController = this.styleController;
            this.edtBackupEmissaoFinal.TabIndex = 5;
            this.edtBackupEmissaoFinal.ToolTip = "Data de Emissão Final";
            this.edtBackupEmissaoFinal.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblBackupEmissaoInicial
            // 
            this.lblBackupEmissaoInicial.Location = new System.Drawing.Point(93, 29);
            this.lblBackupEmissaoInicial.Name = "lblBackupEmissaoInicial";
            this.lblBackupEmissaoInicial.Size = new System.Drawing.Size(68, 13);
            this.lblBackupEmissaoInicial.TabIndex = 2;
            this.lblBackupEmissaoInicial.Text = "Emissão Inicial";
            // 
            // lblBackupEmissaoFinal
            // 
            this.lblBackupEmissaoFinal.Location = new System.Drawing.Point(179, 29);
            this.lblBackupEmissaoFinal.Name = "lblBackupEmissaoFinal";
            this.lblBackupEmissaoFinal.Size = new System.Drawing.Size(63, 13);
            this.lblBackupEmissaoFinal.TabIndex = 4;
            this.lblBackupEmissaoFinal.Text = "Emissão Final";
            // 
            // edtBackupEmissaoInicial
            // 
            this.edtBackupEmissaoInicial.CausesValidation = false;
            this.edtBackupEmissaoInicial.EditValue = null;
            this.edtBackupEmissaoInicial.Location = new System.Drawing.Point(93, 45);
            this.edtBackupEmissaoInicial.Name = "edtBackupEmissaoInicial";
            this.edtBackupEmissaoInicial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtBackupEmissaoInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtBackupEmissaoInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtBackupEmissaoInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtBackupEmissaoInicial.Size = new System.Drawing.Size(80, 20);
            this.edtBackupEmissaoInicial.StyleController = this.styleController;
            this.edtBackupEmissaoInicial.TabIndex = 3;
            this.edtBackupEmissaoInicial.ToolTip = "Data de Emissão Inicial";
            this.edtBackupEmissaoInicial.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // cbbBackupTipoArquivos
            // 
            this.cbbBackupTipoArquivos.EditValue = "XML";
            this.cbbBackupTipoArquivos.Location = new System.Drawing.Point(7, 45);
            this.cbbBackupTipoArquivos.Name = "cbbBackupTipoArquivos";
            this.cbbBackupTipoArquivos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbBackupTipoArquivos.Properties.Items.AddRange(new object[] {
            "XML",
            "DACTE",
            "AMBAS"});
            this.cbbBackupTipoArquivos.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbbBackupTipoArquivos.Size = new System.Drawing.Size(80, 20);
            this.cbbBackupTipoArquivos.StyleController = this.styleController;
            this.cbbBackupTipoArquivos.TabIndex = 1;
            this.cbbBackupTipoArquivos.ToolTip = "Tipo de Arquivos que serão gerados";
            this.cbbBackupTipoArquivos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblBackupTipoArquivos
            // 
            this.lblBackupTipoArquivos.Location = new System.Drawing.Point(7, 29);
        }
    }
}
