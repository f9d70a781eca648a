/*
 * Sets the last control properties and form events, then ends initialization and resumes layout.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesGerenciadorNFCe : FormBase
    {
        /// <summary>
        /// The EndInit and ResumeLayout calls stay after all property assignments so layout runs
        /// with the final values.
        /// </summary>
        private void InitializeComponentPart5()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormPesGerenciadorNFCe));

            // memoConfigIniACBr
            this.memoConfigIniACBr.Properties.Appearance.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.memoConfigIniACBr.Properties.Appearance.Options.UseFont = true;
            this.memoConfigIniACBr.Size = new Size(869, 374);
            this.memoConfigIniACBr.TabIndex = 21;

            // btnAplicarConfigIniACBr
            this.btnAplicarConfigIniACBr.ImageOptions.Image = ((Image)(resources.GetObject("btnAplicarConfigIniACBr.ImageOptions.Image")));
            this.btnAplicarConfigIniACBr.Location = new Point(769, 21);
            this.btnAplicarConfigIniACBr.Name = "btnAplicarConfigIniACBr";
            this.btnAplicarConfigIniACBr.Size = new Size(111, 60);
            this.btnAplicarConfigIniACBr.TabIndex = 18;
            this.btnAplicarConfigIniACBr.Text = "A&plicar";
            this.btnAplicarConfigIniACBr.ToolTip = "Aplicar as configurações (ALT + P)";
            this.btnAplicarConfigIniACBr.Click += new EventHandler(this.btnAplicarConfigIniACBr_Click);

            // sbResetACBrINI
            this.sbResetACBrINI.ImageOptions.Image = ((Image)(resources.GetObject("sbResetACBrINI.ImageOptions.Image")));
            this.sbResetACBrINI.Location = new Point(769, 87);
            this.sbResetACBrINI.Name = "sbResetACBrINI";
            this.sbResetACBrINI.Size = new Size(111, 39);
            this.sbResetACBrINI.TabIndex = 44;
            this.sbResetACBrINI.Text = "Padrao";
            this.sbResetACBrINI.ToolTip = "Aplicar as configurações (ALT + P)";
            this.sbResetACBrINI.Click += new EventHandler(this.sbResetACBrINI_Click);

            // FormPesGerenciadorNFCe
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.ClientSize = new Size(893, 568);
            this.Controls.Add(this.tbcGerenciador);
            this.Controls.Add(this.barDockControl7);
            this.Controls.Add(this.barDockControl8);
            this.Controls.Add(this.barDockControl6);
            this.Controls.Add(this.barDockControl5);
            this.IconOptions.ShowIcon = false;
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "FormPesGerenciadorNFCe";
            this.nameForm = "FormBase";
            this.Text = "Gerenciador NFC-e";
            this.FormClosing += new FormClosingEventHandler(this.FormPesGerenciadorNFCe_FormClosing);
            this.Load += new EventHandler(this.FormPesGerenciadorNFCe_Load);
            this.Shown += new EventHandler(this.FormPesGerenciadorNFCe_Shown);
            this.KeyDown += new KeyEventHandler(this.FormPesGerenciadorNFCe_KeyDown);

            ((ISupportInitialize)(this.styleController)).EndInit();
            ((ISupportInitialize)(this.tbcGerenciador)).EndInit();
            this.tbcGerenciador.ResumeLayout(false);
            this.tabRepositorio.ResumeLayout(false);
            ((ISupportInitialize)(this.gridNotasNFCe)).EndInit();
            this.cmsGridGerenciador.ResumeLayout(false);
            ((ISupportInitialize)(this.gridViewNotasNFCe)).EndInit();
            ((ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((ISupportInitialize)(this.popupMenu)).EndInit();
            ((ISupportInitialize)(this.barmMenu)).EndInit();
            ((ISupportInitialize)(this.popReport)).EndInit();
            ((ISupportInitialize)(this.barReport)).EndInit();
            ((ISupportInitialize)(this.panelControlFiltro)).EndInit();
            this.panelControlFiltro.ResumeLayout(false);
            this.panelControlFiltro.PerformLayout();
            ((ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            this.tabConfiguracoes.ResumeLayout(false);
            ((ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((ISupportInitialize)(this.edtIntervaloAviso.Properties)).EndInit();
            ((ISupportInitialize)(this.chkDiagnosticMode.Properties)).EndInit();
            ((ISupportInitialize)(this.chkEnviarResponsavelTecnico.Properties)).EndInit();
            ((ISupportInitialize)(this.grpConfigItem)).EndInit();
            this.grpConfigItem.ResumeLayout(false);
            this.grpConfigItem.PerformLayout();
            ((ISupportInitialize)(this.cbbItemFormatoInfAdicional.Properties)).EndInit();
            ((ISupportInitialize)(this.cbbItemFormatoDescricao.Properties)).EndInit();
            ((ISupportInitialize)(this.grpOutras)).EndInit();
            this.grpOutras.ResumeLayout(false);
            this.grpOutras.PerformLayout();
            ((ISupportInitialize)(this.cbbTokenId.Properties)).EndInit();
            ((ISupportInitialize)(this.edtTokenNumero.Properties)).EndInit();
            ((ISupportInitialize)(this.chkValidarRegrasAntesEnvio.Properties)).EndInit();
            ((ISupportInitialize)(this.cbbFusoHorario.Properties)).EndInit();
            ((ISupportInitialize)(this.grpDanfce)).EndInit();
            this.grpDanfce.ResumeLayout(false);
            this.grpDanfce.PerformLayout();
            ((ISupportInitialize)(this.cbbImpressao.Properties)).EndInit();
            ((ISupportInitialize)(this.edtDanfceHandleNotaEdicao.Properties)).EndInit();
            ((ISupportInitialize)(this.chkDanfceImprimirItens.Properties)).EndInit();
            ((ISupportInitialize)(this.edtDanfceImpressoraPadrao.Properties)).EndInit();
            ((ISupportInitialize)(this.edtDanfceDelimitador.Properties)).EndInit();
            ((ISupportInitialize)(this.edtDanfceQuantidadeCopias.Properties)).EndInit();
            ((ISupportInitialize)(this.cbbDanfceModoImpressao.Properties)).EndInit();
            ((ISupportInitialize)(this.edtDanfceFraseHomologacao.Properties)).EndInit();
            ((ISupportInitialize)(this.edtDanfceFraseContingencia.Properties)).EndInit();
            ((ISupportInitialize)(this.edtDanfcePathArquivoLogotipo.Properties)).EndInit();
            ((ISupportInitialize)(this.edtDanfcePathArquivoModelo.Properties)).EndInit();
            ((ISupportInitialize)(this.cbbDanfceFormatoImpressao.Properties)).EndInit();
            ((ISupportInitialize)(this.grpEmailRemetente)).EndInit();
            this.grpEmailRemetente.ResumeLayout(false);
            this.grpEmailRemetente.PerformLayout();
            ((ISupportInitialize)(this.edtEmailArquivoMensagemCancelamento.Properties)).EndInit();
            ((ISupportInitialize)(this.edtEmailArquivoMensagem.Properties)).EndInit();
            ((ISupportInitialize)(this.chkEmailEnviarAutomatico.Properties)).EndInit();
            ((ISupportInitialize)(this.chkEmailAnexarDanfcePdf.Properties)).EndInit();
            ((ISupportInitialize)(this.chkEmailAutenticacaoSSL.Properties)).EndInit();
            ((ISupportInitialize)(this.edtEmailTimeout.Properties)).EndInit();
            ((ISupportInitialize)(this.edtEmailSenha.Properties)).EndInit();
            ((ISupportInitialize)(this.edtEmailUsuario.Properties)).EndInit();
            ((ISupportInitialize)(this.edtEmailAssunto.Properties)).EndInit();
            ((ISupportInitialize)(this.edtEmailEnderecoCopia.Properties)).EndInit();
            ((ISupportInitialize)(this.edtEmailEndereco.Properties)).EndInit();
            ((ISupportInitialize)(this.edtEmailPorta.Properties)).EndInit();
            ((ISupportInitialize)(this.edtEmailSmtp.Properties)).EndInit();
            ((ISupportInitialize)(this.grpCertificado)).EndInit();
            this.grpCertificado.ResumeLayout(false);
            this.grpCertificado.PerformLayout();
            ((ISupportInitialize)(this.cbbCertificadoModelo.Properties)).EndInit();
            ((ISupportInitialize)(this.cbbCertificadoNome.Properties)).EndInit();
            ((ISupportInitialize)(this.edtCertificadoVencimento.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.edtCertificadoVencimento.Properties)).EndInit();
            ((ISupportInitialize)(this.edtCertificadoPinCode.Properties)).EndInit();
            ((ISupportInitialize)(this.cbbCertificadoTipo.Properties)).EndInit();
            ((ISupportInitialize)(this.grpContingencia)).EndInit();
            this.grpContingencia.ResumeLayout(false);
            this.grpContingencia.PerformLayout();
            ((ISupportInitialize)(this.edtContingenciaJustificativa.Properties)).EndInit();
            ((ISupportInitialize)(this.edtContingenciaData.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.edtContingenciaData.Properties)).EndInit();
            ((ISupportInitialize)(this.grpReceita)).EndInit();
            this.grpReceita.ResumeLayout(false);
            this.grpReceita.PerformLayout();
            ((ISupportInitialize)(this.cbbReceitaVersaoManual.Properties)).EndInit();
            ((ISupportInitialize)(this.cbbReceitaModo.Properties)).EndInit();
            ((ISupportInitialize)(this.cbbReceitaAmbiente.Properties)).EndInit();
            this.tabInutilizacoes.ResumeLayout(false);
            ((ISupportInitialize)(this.gpbInutilizacoes)).EndInit();
            this.gpbInutilizacoes.ResumeLayout(false);
            ((ISupportInitialize)(this.gridInutilizacoes)).EndInit();
            ((ISupportInitialize)(this.gridViewInutilizacoes)).EndInit();
            ((ISupportInitialize)(this.gpbNovaInutilizacao)).EndInit();
            this.gpbNovaInutilizacao.ResumeLayout(false);
            this.gpbNovaInutilizacao.PerformLayout();
            ((ISupportInitialize)(this.edtInutJustificativa.Properties)).EndInit();
            ((ISupportInitialize)(this.edtInutNumero_F.Properties)).EndInit();
            ((ISupportInitialize)(this.edtInutNumero_I.Properties)).EndInit();
            ((ISupportInitialize)(this.edtInutSerie.Properties)).EndInit();
            ((ISupportInitialize)(this.edtInutAno.Properties)).EndInit();
            this.tabUtilitarios.ResumeLayout(false);
            ((ISupportInitialize)(this.gpbUtilOutros)).EndInit();
            this.gpbUtilOutros.ResumeLayout(false);
            ((ISupportInitialize)(this.gpbGerarBackupArquivos)).EndInit();
            this.gpbGerarBackupArquivos.ResumeLayout(false);
            this.gpbGerarBackupArquivos.PerformLayout();
            ((ISupportInitialize)(this.edtBackupTipoNotas.Properties)).EndInit();
            ((ISupportInitialize)(this.edtBackupNomeArquivoZip.Properties)).EndInit();
            ((ISupportInitialize)(this.chkBackupCompactarArquivos.Properties)).EndInit();
            ((ISupportInitialize)(this.edtBackupDiretorio.Properties)).EndInit();
            ((ISupportInitialize)(this.edtBackupEmail.Properties)).EndInit();
            ((ISupportInitialize)(this.lkpBackupCliente.Properties)).EndInit();
            ((ISupportInitialize)(this.edtBackupEmissaoFinal.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.edtBackupEmissaoFinal.Properties)).EndInit();
            ((ISupportInitialize)(this.edtBackupEmissaoInicial.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.edtBackupEmissaoInicial.Properties)).EndInit();
            ((ISupportInitialize)(this.cbbBackupTipoArquivos.Properties)).EndInit();
            ((ISupportInitialize)(this.cbbBackupSituacao.Properties)).EndInit();
            this.tabACBr.ResumeLayout(false);
            this.tabACBr.PerformLayout();
            ((ISupportInitialize)(this.edtLocalizar.Properties)).EndInit();
            ((ISupportInitialize)(this.edtEmailACBr.Properties)).EndInit();
            ((ISupportInitialize)(this.edtSenhaEmailACBr.Properties)).EndInit();
            ((ISupportInitialize)(this.edtNumeroSerie.Properties)).EndInit();
            ((ISupportInitialize)(this.edtSenhaCertificado.Properties)).EndInit();
            ((ISupportInitialize)(this.edtPathCertificadoDigital.Properties)).EndInit();
            ((ISupportInitialize)(this.memoConfigIniACBr.Properties)).EndInit();
            ((ISupportInitialize)(this.bsInutilizacao)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
