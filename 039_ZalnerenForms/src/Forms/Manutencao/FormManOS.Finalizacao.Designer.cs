namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManOS
    {
        private void InitializeComponentPart5()
        {           
            // 
            // chkAgrupar
            // 
            this.chkAgrupar.Properties.Appearance.Options.UseBackColor = true;
            this.chkAgrupar.Properties.Caption = "Agrupar";
            this.chkAgrupar.Size = new System.Drawing.Size(59, 19);
            this.chkAgrupar.StyleController = this.styleController;
            this.chkAgrupar.TabIndex = 0;
            this.chkAgrupar.EditValueChanged += new System.EventHandler(this.chkAgrupar_EditValueChanged);
            //
            // gpbCondPgtoServico
            //
            this.gpbCondPgtoServico.Controls.Add(this.lkpCondicaoServico);
            this.gpbCondPgtoServico.Location = new System.Drawing.Point(10, 249);
            this.gpbCondPgtoServico.Name = "gpbCondPgtoServico";
            this.gpbCondPgtoServico.Size = new System.Drawing.Size(278, 47);
            this.gpbCondPgtoServico.TabIndex = 22;
            this.gpbCondPgtoServico.TabStop = false;
            this.gpbCondPgtoServico.Text = "Condição de Pagamento Serviços";
            // 
            // lkpCondicaoServico
            // 
            this.lkpCondicaoServico.Location = new System.Drawing.Point(8, 20);
            this.lkpCondicaoServico.Name = "lkpCondicaoServico";
            this.lkpCondicaoServico.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpCondicaoServico.Properties.Appearance.Options.UseBackColor = true;
            this.lkpCondicaoServico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpCondicaoServico.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Handle_Descricao", "Handle_Descricao")});
            this.lkpCondicaoServico.Properties.DisplayMember = "Handle_Descricao";
            this.lkpCondicaoServico.Properties.NullText = "";
            this.lkpCondicaoServico.Properties.ReadOnly = true;
            this.lkpCondicaoServico.Properties.ShowHeader = false;
            this.lkpCondicaoServico.Properties.ValueMember = "Handle";
            this.lkpCondicaoServico.Size = new System.Drawing.Size(265, 20);
            this.lkpCondicaoServico.StyleController = this.styleController;
            this.lkpCondicaoServico.TabIndex = 1;
            this.lkpCondicaoServico.EditValueChanged += new System.EventHandler(this.lkpCondicaoServico_EditValueChanged);
            this.lkpCondicaoServico.Validated += new System.EventHandler(this.lkpCondicaoServico_Validated);
            //
            // FormManOS
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(765, 646);
            this.Controls.Add(this.splitContainerControl1);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormManOS";
            this.nameForm = "FormMan";
            this.Text = "Ordem de Serviço";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormManOS_FormClosing);
            this.Shown += new System.EventHandler(this.FormManOS_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.splitContainerControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpStatusOrdem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContato.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDadosVeic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOsServicos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOsProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOsItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgcOrdemServico)).EndInit();
            this.pgcOrdemServico.ResumeLayout(false);
            this.tbsProdutos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlProduto)).EndInit();
            this.pnlProduto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdProduto)).EndInit();
            this.cmsItensOS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdvwProduto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottomProduto)).EndInit();
            this.pnlBottomProduto.ResumeLayout(false);
            this.tbsServicos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlServico)).EndInit();
            this.pnlServico.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdServico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwServico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottomServico)).EndInit();
            this.pnlBottomServico.ResumeLayout(false);
            this.tbsParcelas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlParcelas)).EndInit();
            this.pnlParcelas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdParcelas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwParcelas)).EndInit();
            this.tbsAbertura.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlAbertura)).EndInit();
            this.pnlAbertura.ResumeLayout(false);
            this.gpbProblemaEncontrado.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtProblemaEncont.Properties)).EndInit();
            this.gpbProblemaRelatado.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtProblemaRelat.Properties)).EndInit();
            this.tbsOrcamento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlAprovacao)).EndInit();
            this.pnlAprovacao.ResumeLayout(false);
            this.gpbAprovacao.ResumeLayout(false);
            this.gpbAprovacao.PerformLayout();
            this.gpbEntrega.ResumeLayout(false);
            this.gpbEntrega.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgFretePago.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObsEntrega.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataPrevisaoEntrega.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataPrevisaoEntrega.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPrioridade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataConclusao.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataConclusao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataOrcamento.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataOrcamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataAprovacao.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataAprovacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAprovadorPor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataValidade.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataValidade.Properties)).EndInit();
            this.tbsLog.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlLog)).EndInit();
            this.pnlLog.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOsLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwLog)).EndInit();
            this.tabAnexo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdAnexos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAnexos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwAnexos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.gpbTotaisOS.ResumeLayout(false);
            this.gpbTotaisOS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescontoPercentual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAcrescimoPercentual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDesconto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAcrescimo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalGeral.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSubTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalServicos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalProdutos.Properties)).EndInit();
            this.gpbCondPgto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lkpCondicao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOS.Properties)).EndInit();
            this.gpbTipoNota.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNota.Properties)).EndInit();
            this.gbbPreco.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbbPreco.Properties)).EndInit();
            this.gpbTipoNotaServico.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNotaServico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpVendedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumeroExterno.Properties)).EndInit();
            this.gpbObservacao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgcModeloLayout)).EndInit();
            this.pgcModeloLayout.ResumeLayout(false);
            this.tabEquipamento.ResumeLayout(false);
            this.gpbEquipamento.ResumeLayout(false);
            this.gpbEquipamento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkGarantia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEquipNrPatrimonio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEquipModelo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEquipMarca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEquipDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpEquipSerie.Properties)).EndInit();
            this.tabVeiculo.ResumeLayout(false);
            this.gbbVeiculo.ResumeLayout(false);
            this.gbbVeiculo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtVeicNumeroFrota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVeicMarca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMotorista.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpComponente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHodometro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVeicAno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVeicDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpVeicPlaca.Properties)).EndInit();
            this.tabVeiculosPlacas.ResumeLayout(false);
            this.grpVeiculo3Placas.ResumeLayout(false);
            this.grpVeiculo3Placas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtVeiculoOutrosDados.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVeiculoPlaca2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVeiculoChassi2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVeiculoPlaca3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVeiculoChassi3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVeiculoChassi1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVeiculoPlaca1.Properties)).EndInit();
            this.tabEquipamentoBalanca.ResumeLayout(false);
            this.tabEquipamentoBalanca.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPortariaEquipamentoBalanca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumeroIpemEquipamentoBalanca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEquipamentoSelo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEquipamentoSeloAnterior.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEquipamentoLacre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEquipamentoLacreAnterior.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMarcaEquipamentoBalanca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricaoEquipamentoBalanca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpEquipamentoBalanca.Properties)).EndInit();
            this.gpbAgruparFinanceiro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkAgrupar.Properties)).EndInit();
            this.gpbCondPgtoServico.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lkpCondicaoServico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDadosEquip)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
