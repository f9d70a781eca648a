namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManNotasTransporte
    {
        private void InitializeComponentPart7()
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
            this.lkpItemContaContabil.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OpenLink),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpItemContaContabil.Size = new System.Drawing.Size(360, 20);
            this.lkpItemContaContabil.StyleController = this.styleController;
            this.lkpItemContaContabil.TabIndex = 3;
            this.lkpItemContaContabil.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpItemContaContabil_ButtonClick);
            this.lkpItemContaContabil.Validated += new System.EventHandler(this.lkpItemContaContabil_Validated);
            // 
            // lkpItemContaFinanceira
            // 
            this.lkpItemContaFinanceira.Location = new System.Drawing.Point(126, 25);
            this.lkpItemContaFinanceira.Name = "lkpItemContaFinanceira";
            this.lkpItemContaFinanceira.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OpenLink),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpItemContaFinanceira.Size = new System.Drawing.Size(360, 20);
            this.lkpItemContaFinanceira.StyleController = this.styleController;
            this.lkpItemContaFinanceira.TabIndex = 1;
            this.lkpItemContaFinanceira.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpItemContaFinanceira_ButtonClick);
            this.lkpItemContaFinanceira.Validated += new System.EventHandler(this.lkpItemContaFinanceira_Validated);
            // 
            // lblContaContabilRec
            // 
            this.lblContaContabilRec.Location = new System.Drawing.Point(8, 129);
            this.lblContaContabilRec.Name = "lblContaContabilRec";
            this.lblContaContabilRec.Size = new System.Drawing.Size(101, 13);
            this.lblContaContabilRec.TabIndex = 8;
            this.lblContaContabilRec.Text = "Conta Contábil REC :";
            // 
            // lblContaFinanceiraRec
            // 
            this.lblContaFinanceiraRec.Location = new System.Drawing.Point(8, 104);
            this.lblContaFinanceiraRec.Name = "lblContaFinanceiraRec";
            this.lblContaFinanceiraRec.Size = new System.Drawing.Size(111, 13);
            this.lblContaFinanceiraRec.TabIndex = 6;
            this.lblContaFinanceiraRec.Text = "Conta Financeira REC :";
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(8, 79);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(74, 13);
            this.labelControl25.TabIndex = 4;
            this.labelControl25.Text = "Centro Custo  :";
            // 
            // lblContaContabil
            // 
            this.lblContaContabil.Location = new System.Drawing.Point(8, 54);
            this.lblContaContabil.Name = "lblContaContabil";
            this.lblContaContabil.Size = new System.Drawing.Size(81, 13);
            this.lblContaContabil.TabIndex = 2;
            this.lblContaContabil.Text = "Conta Contábil  :";
            // 
            // lblContaFinanceira
            // 
            this.lblContaFinanceira.Location = new System.Drawing.Point(8, 29);
            this.lblContaFinanceira.Name = "lblContaFinanceira";
            this.lblContaFinanceira.Size = new System.Drawing.Size(88, 13);
            this.lblContaFinanceira.TabIndex = 0;
            this.lblContaFinanceira.Text = "Conta Financeira :";
            // 
            // gpbParcelas
            // 
            this.gpbParcelas.Controls.Add(this.grdParcelas);
            this.gpbParcelas.Location = new System.Drawing.Point(7, 5);
            this.gpbParcelas.Name = "gpbParcelas";
            this.gpbParcelas.Size = new System.Drawing.Size(272, 329);
            this.gpbParcelas.TabIndex = 10034;
            this.gpbParcelas.TabStop = false;
            this.gpbParcelas.Text = "Parcelas";
            // 
            // grdParcelas
            // 
            this.grdParcelas.DataSource = bsParcelas;
            this.grdParcelas.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grdParcelas.EmbeddedNavigator
            // 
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
            this.grdParcelas.Location = new System.Drawing.Point(3, 17);
            this.grdParcelas.LookAndFeel.UseWindowsXPTheme = true;
            this.grdParcelas.MainView = this.grdvwParcelas;
            this.grdParcelas.Name = "grdParcelas";
            this.grdParcelas.Size = new System.Drawing.Size(266, 309);
            this.grdParcelas.TabIndex = 1;
            this.grdParcelas.TabStop = false;
            this.grdParcelas.UseEmbeddedNavigator = true;
            this.grdParcelas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwParcelas});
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
            this.gridColumn14,
            this.gridColumn12,
            this.gridColumn13});
            this.grdvwParcelas.GridControl = this.grdParcelas;
            this.grdvwParcelas.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwParcelas.Name = "grdvwParcelas";
            this.grdvwParcelas.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwParcelas.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwParcelas.OptionsBehavior.Editable = false;
            this.grdvwParcelas.OptionsPrint.ExpandAllDetails = true;
            this.grdvwParcelas.OptionsView.ColumnAutoWidth = false;
            this.grdvwParcelas.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwParcelas.OptionsView.ShowFooter = true;
            this.grdvwParcelas.OptionsView.ShowGroupedColumns = true;
            this.grdvwParcelas.OptionsView.ShowGroupPanel = false;
            this.grdvwParcelas.DoubleClick += new System.EventHandler(this.grdvwParcelas_DoubleClick);
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Controle";
            this.gridColumn14.DisplayFormat.FormatString = "N0";
            this.gridColumn14.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn14.FieldName = "Id_Parcela";
            this.gridColumn14.GroupFormat.FormatString = "N0";
            this.gridColumn14.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 0;
            this.gridColumn14.Width = 69;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Vencimento";
            this.gridColumn12.DisplayFormat.FormatString = "d";
            this.gridColumn12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn12.FieldName = "Vencimento_da_Parcela";
            this.gridColumn12.GroupFormat.FormatString = "d";
            this.gridColumn12.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 1;
            this.gridColumn12.Width = 77;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Valor";
            this.gridColumn13.DisplayFormat.FormatString = "N02";
            this.gridColumn13.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn13.FieldName = "Valor_da_Parcela";
            this.gridColumn13.GroupFormat.FormatString = "N02";
            this.gridColumn13.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 2;
            this.gridColumn13.Width = 92;
            // 
            // gpbObservacoes
            // 
            this.gpbObservacoes.Controls.Add(this.edtObservacao);
            this.gpbObservacoes.Controls.Add(this.edtObs4);
            this.gpbObservacoes.Controls.Add(this.edtObs3);
            this.gpbObservacoes.Controls.Add(this.edtObs2);
            this.gpbObservacoes.Controls.Add(this.edtObs1);
            this.gpbObservacoes.Location = new System.Drawing.Point(285, 5);
            this.gpbObservacoes.Name = "gpbObservacoes";
            this.gpbObservacoes.Size = new System.Drawing.Size(492, 167);
            this.gpbObservacoes.TabIndex = 10031;
            this.gpbObservacoes.TabStop = false;
            this.gpbObservacoes.Text = "Observações";
            // 
            // edtObservacao
            // 
            this.edtObservacao.Location = new System.Drawing.Point(8, 17);
            this.edtObservacao.Name = "edtObservacao";
            this.edtObservacao.Properties.MaxLength = 300;
            this.edtObservacao.Size = new System.Drawing.Size(477, 142);
            this.edtObservacao.StyleController = this.styleController;
            this.edtObservacao.TabIndex = 5;
            this.edtObservacao.Enter += new System.EventHandler(this.edtObservacao_Enter);
            // 
            // edtObs4
            // 
            this.edtObs4.Location = new System.Drawing.Point(8, 88);
            this.edtObs4.Name = "edtObs4";
            this.edtObs4.Properties.MaxLength = 50;
            this.edtObs4.Size = new System.Drawing.Size(477, 20);
            this.edtObs4.StyleController = this.styleController;
            this.edtObs4.TabIndex = 4;
            this.edtObs4.Visible = false;
            // 
            // edtObs3
            // 
            this.edtObs3.Location = new System.Drawing.Point(8, 64);
            this.edtObs3.Name = "edtObs3";
            this.edtObs3.Properties.MaxLength = 50;
            this.edtObs3.Size = new System.Drawing.Size(477, 20);
            this.edtObs3.StyleController = this.styleController;
            this.edtObs3.TabIndex = 3;
            this.edtObs3.Visible = false;
            // 
            // edtObs2
            // 
            this.edtObs2.Location = new System.Drawing.Point(8, 40);
            this.edtObs2.Name = "edtObs2";
            this.edtObs2.Properties.MaxLength = 50;
            this.edtObs2.Size = new System.Drawing.Size(477, 20);
            this.edtObs2.StyleController = this.styleController;
            this.edtObs2.TabIndex = 2;
            this.edtObs2.Visible = false;
            // 
            // edtObs1
            // 
            this.edtObs1.Location = new System.Drawing.Point(8, 17);
            this.edtObs1.Name = "edtObs1";
            this.edtObs1.Properties.MaxLength = 50;
            this.edtObs1.Size = new System.Drawing.Size(477, 20);
            this.edtObs1.StyleController = this.styleController;
            this.edtObs1.TabIndex = 1;
            this.edtObs1.Visible = false;
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // gridView2
            // 
            this.gridView2.Name = "gridView2";
            // 
            // FormManNotasTransporte
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.pgcPrincipal);
            this.Name = "FormManNotasTransporte";
            this.nameForm = "FormMan";
            this.Text = "Nota de Transporte";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormManNotasTransporte_FormClosing);
            this.Shown += new System.EventHandler(this.FormManNotasTransporte_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormManNotasTransporte_KeyDown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.pgcPrincipal, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgcPrincipal)).EndInit();
            this.pgcPrincipal.ResumeLayout(false);
            this.tabNota.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlNota)).EndInit();
            this.pnlNota.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpbServicoImpostos)).EndInit();
            this.gpbServicoImpostos.ResumeLayout(false);
            this.gpbServicoImpostos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorTotalPrest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIcmsSubstAliq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemQuantidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIcmsReducao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIcmsRetido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIcmsBaseSubst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIcmsValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIcmsAliq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIcmsBase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTribCfopDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTribCfop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIcmsCst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItemServico.Properties)).EndInit();
            this.gpbNota.ResumeLayout(false);
            this.gpbNota.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIndGlobalizado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpLocalReceb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpLocalExped.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPesUF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPesEnderecoCompleto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPesCidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtXDetRetira.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRetira.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSerie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPesRecebedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPesExpedidor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCidHandleFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCidHandleIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCidHandleEnv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCiot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDPrev.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDPrev.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHrEmissao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtEmissao.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtEmissao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpToma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpForPag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRntrc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTpCTe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPesDestinatario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPesRemetente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPesEmitente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPesConta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCentroCusto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTpServ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCondicao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpModal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTabela.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPreco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            this.tabCte.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pgcCte)).EndInit();
            this.pgcCte.ResumeLayout(false);
            this.tabCargas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpbCarga)).EndInit();
            this.gpbCarga.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCarga)).EndInit();
            this.pnlCarga.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCarga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCarga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwCarga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtXOutCat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProPred.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVCarga.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutCarga)).EndInit();
            this.pnlManutCarga.ResumeLayout(false);
            this.tabComponentes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpbComponente)).EndInit();
            this.gpbComponente.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlComponente)).EndInit();
            this.pnlComponente.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdComponente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsComponente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwComponente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutComponente)).EndInit();
            this.pnlManutComponente.ResumeLayout(false);
            this.tabDocumentos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbpDocumentos)).EndInit();
            this.gbpDocumentos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pgcDoctos)).EndInit();
            this.pgcDoctos.ResumeLayout(false);
            this.tabDocNF.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpbDocNF)).EndInit();
            this.gpbDocNF.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDocNF)).EndInit();
            this.pnlDocNF.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDocNF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDocNF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwDocNF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutDocNF)).EndInit();
            this.pnlManutDocNF.ResumeLayout(false);
            this.tabDocNFe.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpbDocNFe)).EndInit();
            this.gpbDocNFe.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDocNFe)).EndInit();
            this.pnlDocNFe.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDocNFe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDocNFe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwDocNFe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutDocNFe)).EndInit();
            this.pnlManutDocNFe.ResumeLayout(false);
            this.tabDocOutros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpbDocOutros)).EndInit();
            this.gpbDocOutros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDocOutros)).EndInit();
            this.pnlDocOutros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDocOutros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDocOutros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwDocOutros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutDocOutros)).EndInit();
            this.pnlManutDocOutros.ResumeLayout(false);
            this.tabSeguros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpbSeguro)).EndInit();
            this.gpbSeguro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSeguro)).EndInit();
            this.pnlSeguro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdSeguro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSeguro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwSeguro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutSeguro)).EndInit();
            this.pnlManutSeguro.ResumeLayout(false);
            this.tabVeiculos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpVeiculos)).EndInit();
            this.grpVeiculos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdVeiculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVeiculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwVeiculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.tabMotoristas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpMotoristas)).EndInit();
            this.grpMotoristas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMotorista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMotorista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwMotorista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).EndInit();
            this.panelControl9.ResumeLayout(false);
            this.tabProdPerigoso.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpProdPerigoso)).EndInit();
            this.grpProdPerigoso.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdProdPerigoso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProdPerigoso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwProdPerigoso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.tabDocAnteriores.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDocAnteriores)).EndInit();
            this.pnlDocAnteriores.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDocAnteriores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotaTransporteDocAnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwDocAnteriores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            this.tabCteOutros.ResumeLayout(false);
            this.tabCteOutros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpCTeComplemento)).EndInit();
            this.grpCTeComplemento.ResumeLayout(false);
            this.grpCTeComplemento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtChaveCteComplemento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCTeAnulacao)).EndInit();
            this.grpCTeAnulacao.ResumeLayout(false);
            this.grpCTeAnulacao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDEmiDeclaracaoTomador.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDEmiDeclaracaoTomador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChaveCteAnulacao.Properties)).EndInit();
            this.tabOutros.ResumeLayout(false);
            this.tabOutros.PerformLayout();
            this.gpbPartilhaICMS.ResumeLayout(false);
            this.gpbPartilhaICMS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalPartilhaUfDestino.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalPartilhaValorFcpUfDestino.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalPartilhaValorUfOrigem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalPartilhaValorUfDestino.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalNota.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItemCentroCusto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItemContaContabilRec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItemContaFinanceiraRec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItemContaContabil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItemContaFinanceira.Properties)).EndInit();
            this.gpbParcelas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdParcelas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsParcelas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwParcelas)).EndInit();
            this.gpbObservacoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObs4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObs3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObs2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObs1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsIcms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsComplemento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTransp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
