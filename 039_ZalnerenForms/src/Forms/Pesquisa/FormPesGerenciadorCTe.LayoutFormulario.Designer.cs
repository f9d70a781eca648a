namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesGerenciadorCTe : FormBase
    {
        private void InitializeComponentPart5()
        {
            this.lblBackupTipoArquivos.Name = "lblBackupTipoArquivos";
            this.lblBackupTipoArquivos.Size = new System.Drawing.Size(80, 13);
            this.lblBackupTipoArquivos.TabIndex = 0;
            this.lblBackupTipoArquivos.Text = "Tipo de Arquivos";
            //
            // lblBackupSituacao
            //
            this.lblBackupSituacao.Location = new System.Drawing.Point(264, 29);
            this.lblBackupSituacao.Name = "lblBackupSituacao";
            this.lblBackupSituacao.Size = new System.Drawing.Size(41, 13);
            this.lblBackupSituacao.TabIndex = 6;
            this.lblBackupSituacao.Text = "Situação";
            //
            // cbbBackupSituacao
            //
            this.cbbBackupSituacao.EditValue = "AUTORIZADAS";
            this.cbbBackupSituacao.Location = new System.Drawing.Point(264, 45);
            this.cbbBackupSituacao.Name = "cbbBackupSituacao";
            this.cbbBackupSituacao.Properties.Buttons.AddRange(
                new DevExpress.XtraEditors.Controls.EditorButton[]
                {
                    new DevExpress.XtraEditors.Controls.EditorButton(
                        DevExpress.XtraEditors.Controls.ButtonPredefines
                                   .Combo) });
            this.cbbBackupSituacao.Properties.Items.AddRange(
                new object[] { "AUTORIZADAS", "CANCELADAS", "AMBAS" });
            this.cbbBackupSituacao.Properties.TextEditStyle =
                DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbbBackupSituacao.Size = new System.Drawing.Size(102, 20);
            this.cbbBackupSituacao.StyleController = this.styleController;
            this.cbbBackupSituacao.TabIndex = 7;
            this.cbbBackupSituacao.ToolTip = "Situação da NF-e";
            this.cbbBackupSituacao.ToolTipIconType
                = DevExpress.Utils.ToolTipIconType.Information;
            //
            // FormPesGerenciadorCTe
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.tbcGerenciador);
            this.Controls.Add(this.barDockControl7);
            this.Controls.Add(this.barDockControl8);
            this.Controls.Add(this.barDockControl6);
            this.Controls.Add(this.barDockControl5);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormPesGerenciadorCTe";
            this.nameForm = "FormBase";
            this.Text = "Gerenciador CT-e";
            this.FormClosing += new System.Windows.Forms
                .FormClosingEventHandler(this.FormPesGerenciadorCTe_FormClosing);
            this.Load += new System.EventHandler(this.FormPesGerenciadorCTe_Load);
            this.Shown += new System.EventHandler(this.FormPesGerenciadorCTe_Shown);
            this.KeyDown += new System.Windows.Forms
                .KeyEventHandler(this.FormPesGerenciadorCTe_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController))
                .EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcGerenciador))
                .EndInit();
            this.tbcGerenciador.ResumeLayout(false);
            this.tabRepositorio.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridNotasCTe))
                .EndInit();
            this.cmsGridGerenciador.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNotasCTe))
                .EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemAuxProc))
                .EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra))
                .EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barmMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popReport))
                .EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barReport))
                .EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFiltro))
                .EndInit();
            this.panelControlFiltro.ResumeLayout(false);
            this.panelControlFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties))
                .EndInit();
            this.tabConfiguracoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2))
                .EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkDiagnosticMode
                .Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOutras))
                .EndInit();
            this.grpOutras.ResumeLayout(false);
            this.grpOutras.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkValidarRegrasAntesEnvio
                .Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbFusoHorario
                .Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDacte))
                .EndInit();
            this.grpDacte.ResumeLayout(false);
            this.grpDacte.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDacteHandleNotaEdicao
                .Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDacteImpressoraPadrao
                .Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this
                .chkDacteImprimirAutomatico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDacteDelimitador
                .Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDacteQuantidadeCopias
                .Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbDacteModoImpressao
                .Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDacteFraseHomologacao
                .Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDacteFraseContingencia
                .Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDactePathArquivoLogotipo
                .Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDactePathArquivoModelo
                .Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbDacteFormatoImpressao
                .Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEmailRemetente))
                .EndInit();
            this.grpEmailRemetente.ResumeLayout(false);
            this.grpEmailRemetente.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmailArquivoMensagemCancelamento
                .Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this
                .edtEmailArquivoMensagem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this
                .chkEmailEnviarAutomatico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this
                .chkEmailAnexarDactePdf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this
                .chkEmailAutenticacaoSSL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmailTimeout
                .Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmailSenha
                .Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmailUsuario
                .Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmailAssunto
                .Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmailEnderecoCopia
                .Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmailEndereco
                .Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmailPorta
                .Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmailSmtp
                .Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCertificado))
                .EndInit();
            this.grpCertificado.ResumeLayout(false);
            this.grpCertificado.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCertificadoModelo
                .Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCertificadoNome
                .Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this
                .edtCertificadoVencimento.Properties.CalendarTimeProperties))
                .EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCertificadoVencimento
                .Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCertificadoPinCode
                .Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCertificadoTipo
                .Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpContingencia))
                .EndInit();
            this.grpContingencia.ResumeLayout(false);
            this.grpContingencia.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtContingenciaJustificativa
                .Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this
                .edtContingenciaData.Properties.CalendarTimeProperties))
                .EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContingenciaData
                .Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpReceita))
                .EndInit();
            this.grpReceita.ResumeLayout(false);
            this.grpReceita.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbReceitaVersaoManual
                .Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbReceitaModo
                .Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbReceitaAmbiente
                .Properties)).EndInit();
            this.tabInutilizacoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpbInutilizacoes))
                .EndInit();
            this.gpbInutilizacoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridInutilizacoes))
                .EndInit();
            this.cmsGridInutilizacao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInutilizacoes))
                .EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbNovaInutilizacao))
                .EndInit();
            this.gpbNovaInutilizacao.ResumeLayout(false);
            this.gpbNovaInutilizacao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtInutJustificativa
                .Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtInutNumero_F
                .Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtInutNumero_I
                .Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtInutSerie
                .Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtInutAno
                .Properties)).EndInit();
            this.tabCartasCorrecoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpbCartasCorrecoes))
                .EndInit();
            this.gpbCartasCorrecoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCCes)).EndInit();
            this.cmsGridCCe.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsCCe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCCes))
                .EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbNovaCartaCorrecao))
                .EndInit();
            this.gpbNovaCartaCorrecao.ResumeLayout(false);
            this.gpbNovaCartaCorrecao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCCeDescEvento
                .Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCCeTextoCorrecao
                .Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCCeDtHrEvento
                .Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCCeDtHrEvento
                .Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCCeCondicao
                .Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCCeSeqEvento
                .Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCCeChave
                .Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOpcoesCCe))
                .EndInit();
            this.pnlOpcoesCCe.ResumeLayout(false);
            this.tabUtilitarios.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpbUtilOutros))
                .EndInit();
            this.gpbUtilOutros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpbGerarBackupArquivos))
                .EndInit();
            this.gpbGerarBackupArquivos.ResumeLayout(false);
            this.gpbGerarBackupArquivos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtBackupTipoNotas
                .Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBackupNomeArquivoZip
                .Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this
                .chkBackupCompactarArquivos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBackupDiretorio
                .Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBackupEmail
                .Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBackupCliente
                .Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this
                .edtBackupEmissaoFinal.Properties.CalendarTimeProperties))
                .EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBackupEmissaoFinal
                .Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this
                .edtBackupEmissaoInicial.Properties.CalendarTimeProperties))
                .EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBackupEmissaoInicial
                .Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBackupTipoArquivos
                .Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBackupSituacao
                .Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInutilizacao))
                .EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
