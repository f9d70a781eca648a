#pragma warning disable 1591

namespace Zalneren.Forms.Forms.Util
{
    public partial class FormCentralPessoa
    {
        private void InitializeComponentPart5()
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

            this.edtValorAtrasado.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorAtrasado.Properties.EditFormat.FormatString = "N02";
            this.edtValorAtrasado.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorAtrasado.Properties.Mask.EditMask = "N02";
            this.edtValorAtrasado.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtValorAtrasado.Properties.ReadOnly = true;
            this.edtValorAtrasado.Size = new System.Drawing.Size(115, 20);
            this.edtValorAtrasado.StyleController = this.styleController;
            this.edtValorAtrasado.TabIndex = 13;
            this.edtValorAtrasado.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblValorAtrasado
            // 
            this.lblValorAtrasado.Location = new System.Drawing.Point(66, 93);
            this.lblValorAtrasado.Name = "lblValorAtrasado";
            this.lblValorAtrasado.Size = new System.Drawing.Size(63, 13);
            this.lblValorAtrasado.TabIndex = 12;
            this.lblValorAtrasado.Text = "Valor Atraso:";
            // 
            // edtContasAbertas
            // 
            this.edtContasAbertas.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtContasAbertas.Location = new System.Drawing.Point(144, 64);
            this.edtContasAbertas.Name = "edtContasAbertas";
            this.edtContasAbertas.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtContasAbertas.Properties.Appearance.Options.UseBackColor = true;
            this.edtContasAbertas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtContasAbertas.Properties.DisplayFormat.FormatString = "N02";
            this.edtContasAbertas.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtContasAbertas.Properties.EditFormat.FormatString = "N02";
            this.edtContasAbertas.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtContasAbertas.Properties.Mask.EditMask = "N02";
            this.edtContasAbertas.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtContasAbertas.Properties.ReadOnly = true;
            this.edtContasAbertas.Size = new System.Drawing.Size(115, 20);
            this.edtContasAbertas.StyleController = this.styleController;
            this.edtContasAbertas.TabIndex = 11;
            this.edtContasAbertas.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(50, 71);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(79, 13);
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "Contas Abertas:";
            // 
            // edtPedidosAbertos
            // 
            this.edtPedidosAbertos.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPedidosAbertos.Location = new System.Drawing.Point(144, 38);
            this.edtPedidosAbertos.Name = "edtPedidosAbertos";
            this.edtPedidosAbertos.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtPedidosAbertos.Properties.Appearance.Options.UseBackColor = true;
            this.edtPedidosAbertos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtPedidosAbertos.Properties.DisplayFormat.FormatString = "N02";
            this.edtPedidosAbertos.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPedidosAbertos.Properties.EditFormat.FormatString = "N02";
            this.edtPedidosAbertos.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPedidosAbertos.Properties.Mask.EditMask = "N02";
            this.edtPedidosAbertos.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtPedidosAbertos.Properties.ReadOnly = true;
            this.edtPedidosAbertos.Size = new System.Drawing.Size(115, 20);
            this.edtPedidosAbertos.StyleController = this.styleController;
            this.edtPedidosAbertos.TabIndex = 9;
            this.edtPedidosAbertos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblPedidoAbertos
            // 
            this.lblPedidoAbertos.Location = new System.Drawing.Point(47, 41);
            this.lblPedidoAbertos.Name = "lblPedidoAbertos";
            this.lblPedidoAbertos.Size = new System.Drawing.Size(82, 13);
            this.lblPedidoAbertos.TabIndex = 8;
            this.lblPedidoAbertos.Text = "Pedidos Abertos:";
            // 
            // FormCentralPessoa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(792, 572);
            this.Controls.Add(this.pnlCentral);
            this.Controls.Add(this.pnlPessoa);
            this.Controls.Add(this.panelControlBarra);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormCentralPessoa";
            this.nameForm = "FormBase";
            this.Text = "Central de Informações da Pessoa";
            this.Shown += new System.EventHandler(this.FormCentralPessoa_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDtUltimaBaixaPagar.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDtUltimaBaixaPagar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            this.pnlPessoa.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpPessoa)).EndInit();
            this.grpPessoa.ResumeLayout(false);
            this.grpPessoa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtTelefones.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPeriodoMov)).EndInit();
            this.grpPeriodoMov.ResumeLayout(false);
            this.grpPeriodoMov.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPeriodoIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPeriodoIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPeriodoFim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPeriodoFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbFotoPessoa)).EndInit();
            this.pnlCentral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpMovimentacoes)).EndInit();
            this.grpMovimentacoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcMovimentacoes)).EndInit();
            this.tbcMovimentacoes.ResumeLayout(false);
            this.tabItensNotaEntrada.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpbItensNotaEntrada)).EndInit();
            this.gpbItensNotaEntrada.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdItensNotaEntrada)).EndInit();
            this.cmsGridItensNotaEntrada.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsItensNotaEntrada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItensNotaEntrada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlConsultarItensNotasEntrada)).EndInit();
            this.pnlConsultarItensNotasEntrada.ResumeLayout(false);
            this.tabItensNotaSaida.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpbItensNotaSaida)).EndInit();
            this.gpbItensNotaSaida.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdItensNotaSaida)).EndInit();
            this.cmsGridItensNotaSaida.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsItensNotaSaida)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItensNotaSaida)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlConsultarItensNotasSaida)).EndInit();
            this.pnlConsultarItensNotasSaida.ResumeLayout(false);
            this.tabNotasEntrada.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpbNotasEntrada)).EndInit();
            this.gpbNotasEntrada.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdNotasEntrada)).EndInit();
            this.cmsGridNotasEntrada.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsNotasEntrada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNotasEntrada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpItensNotaEntrada)).EndInit();
            this.grpItensNotaEntrada.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdItensDaNotaEntrada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItensDaNotaEntrada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItensDaNotaEntrada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlConsultarNotasEntrada)).EndInit();
            this.pnlConsultarNotasEntrada.ResumeLayout(false);
            this.tabNotasSaida.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpbNotasSaida)).EndInit();
            this.gpbNotasSaida.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdNotasSaida)).EndInit();
            this.cmsGridNotasSaida.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsNotasSaida)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNotasSaida)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpItensNotaSaida)).EndInit();
            this.grpItensNotaSaida.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdItensDaNotaSaida)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItensDaNotaSaida)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItensDaNotaSaida)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlConsultarNotasSaida)).EndInit();
            this.pnlConsultarNotasSaida.ResumeLayout(false);
            this.tabPedidosEntrada.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpbPedidosEntrada)).EndInit();
            this.gpbPedidosEntrada.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPedidosEntrada)).EndInit();
            this.cmsGridPedidosEntrada.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsPedidosEntrada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPedidosEntrada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpItensPedidoEntrada)).EndInit();
            this.grpItensPedidoEntrada.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdItensDoPedidoEntrada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItensDoPedidoEntrada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItensDoPedidoEntrada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlConsultarPedidoEntrada)).EndInit();
            this.pnlConsultarPedidoEntrada.ResumeLayout(false);
            this.tabPedidosSaida.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpbPedidosSaida)).EndInit();
            this.gpbPedidosSaida.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPedidosSaida)).EndInit();
            this.cmsGridPedidosSaida.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsPedidosSaida)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPedidosSaida)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpItensPedidoSaida)).EndInit();
            this.grpItensPedidoSaida.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdItensDoPedidoSaida)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItensDoPedidoSaida)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItensDoPedidoSaida)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlConsultarPedidoSaida)).EndInit();
            this.pnlConsultarPedidoSaida.ResumeLayout(false);
            this.tabContasPagar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpbContasPagar)).EndInit();
            this.gpbContasPagar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdContasPagar)).EndInit();
            this.cmsGridContasPagar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsContasPagar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewContasPagar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTotalizacoesPagar)).EndInit();
            this.pnlTotalizacoesPagar.ResumeLayout(false);
            this.pnlTotalizacoesPagar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlConsultaFinPagar)).EndInit();
            this.pnlConsultaFinPagar.ResumeLayout(false);
            this.tabContasReceber.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpbContasReceber)).EndInit();
            this.gpbContasReceber.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdContasReceber)).EndInit();
            this.cmsGridContasReceber.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsContasReceber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewContasReceber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDtUltimaBaixaReceber.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDtUltimaBaixaReceber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTotalizacoesReceber)).EndInit();
            this.pnlTotalizacoesReceber.ResumeLayout(false);
            this.pnlTotalizacoesReceber.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlConsultaFinReceber)).EndInit();
            this.pnlConsultaFinReceber.ResumeLayout(false);
            this.tabAnalise.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcConsultaSpc)).EndInit();
            this.gcConsultaSpc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPessoasSpc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPessoasSpc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvPessoasSpc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLimite)).EndInit();
            this.gcLimite.ResumeLayout(false);
            this.gcLimite.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPedidoAguardandoAceite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContasVencidas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFinanceiro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMotivoBloqueio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDiferenca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLimiteCredito.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorAtrasado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContasAbertas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPedidosAbertos.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
#pragma warning restore 1591
