/*
 * Finishes the form's designer setup by ending batch initialization on editor properties, grids,
 * binding sources and group panels, then resuming layout on each container and finally on the form
 * itself.
 */
#region Imports
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Newtonsoft.Json;
using Zalneren.BLL;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.EDoc;
using Zalneren.Util;
using System.Data.SqlClient;
using System.Runtime.Serialization.Json;
using System.Windows.Forms;

using Resources = Zalneren.Forms.Properties.Resources;
#endregion Imports
namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManItens : FormMan
    {
        #region InitializeComponent
        /// <summary>
        /// Each EndInit closes a matching BeginInit batch. ResumeLayout(false) turns layout back on
        /// without running a pass right away, while PerformLayout forces one on the containers
        /// where it is called.
        /// </summary>
        private void InitializeComponentPart8()
        {
            this.edtCustoData.Properties.EndInit();
            this.edtPrecoData.Properties.CalendarTimeProperties.EndInit();
            this.edtPrecoData.Properties.EndInit();
            this.lkpFornecedor.Properties.EndInit();
            this.edtCodigoOriginal.Properties.EndInit();
            this.edtCodigoOpcional.Properties.EndInit();
            this.edtCodigoForneced.Properties.EndInit();
            this.chkLote.Properties.EndInit();
            this.chkInativo.Properties.EndInit();
            this.edtEspecie.Properties.EndInit();
            this.edtReduzida.Properties.EndInit();
            this.lkpUnidades.Properties.EndInit();
            this.edtComplemento.Properties.EndInit();
            this.edtDescricao.Properties.EndInit();
            this.edtBarra.Properties.EndInit();
            this.edtCodigo.Properties.EndInit();
            this.tabCtaEstoque.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.grpDadosCotacao).EndInit();
            this.grpDadosCotacao.ResumeLayout(false);
            this.grpDadosCotacao.PerformLayout();
            this.edtCotacaoFornecedor.Properties.EndInit();
            this.edtCotacaoData.Properties.CalendarTimeProperties.EndInit();
            this.edtCotacaoData.Properties.EndInit();
            this.edtCotacaoValor.Properties.EndInit();
            this.edtCotacaoUsuario.Properties.EndInit();
            ((System.ComponentModel.ISupportInitialize)this.grpCtaFinanceira).EndInit();
            grpCtaFinanceira.ResumeLayout(false);
            grpCtaFinanceira.PerformLayout();
            this.lkpCtaCtbAP.Properties.EndInit();
            this.lkpCtaFinAP.Properties.EndInit();
            this.lkpCtaCtbAV.Properties.EndInit();
            this.lkpCtaFinAV.Properties.EndInit();
            ((System.ComponentModel.ISupportInitialize)this.grpCtaContabil).EndInit();
            grpCtaContabil.ResumeLayout(false);
            grpCtaContabil.PerformLayout();
            this.lkpCentroCusto.Properties.EndInit();
            this.lkpHistorico.Properties.EndInit();
            this.lkpCtaFin.Properties.EndInit();
            this.lkpCtaContabil.Properties.EndInit();
            this.tabEspecificacoes.ResumeLayout(false);
            this.tabEspecificacoes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            this.cbbPlataforma.Properties.EndInit();
            this.edtClassificacao.Properties.EndInit();
            this.edtValorWhatsApp.Properties.EndInit();
            this.edtDescricaoDif.Properties.EndInit();
            this.chkNaoPermiteDesconto.Properties.EndInit();
            ((System.ComponentModel.ISupportInitialize)this.grpGtin).EndInit();
            grpGtin.ResumeLayout(false);
            grpGtin.PerformLayout();
            this.edtCodigoGtinTributavel.Properties.EndInit();
            this.edtCodigoGtin.Properties.EndInit();
            ((System.ComponentModel.ISupportInitialize)this.tbcDescLongaAplicacao).EndInit();
            tbcDescLongaAplicacao.ResumeLayout(false);
            this.tabAplicacao.ResumeLayout(false);
            this.edtDescLonga.Properties.EndInit();
            this.tabDescricaoLonga.ResumeLayout(false);
            this.edtDescLonga1.Properties.EndInit();
            this.edtDescLonga2.Properties.EndInit();
            this.edtDescLonga3.Properties.EndInit();
            this.edtDescLonga4.Properties.EndInit();
            this.edtDescLonga5.Properties.EndInit();
            this.edtDescLonga6.Properties.EndInit();
            this.tabCombustivel.ResumeLayout(false);
            this.tabCombustivel.PerformLayout();
            this.edtvPart_LA03d.Properties.EndInit();
            this.edtpGNI_LA03c.Properties.EndInit();
            this.edtpGNn_LA03b.Properties.EndInit();
            this.edtpGLP_LA03a.Properties.EndInit();
            this.edtClassifToxica.Properties.EndInit();
            this.TabSiagro.ResumeLayout(false);
            this.TabSiagro.PerformLayout();
            this.lkpTipoMaterial.Properties.EndInit();
            this.rdgLavavel.Properties.EndInit();
            this.edtLocalizacao.Properties.EndInit();
            this.lkpItemListaServico.Properties.EndInit();
            this.gpbTabPrecos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.grdPreco).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gridviewPreco).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.pnlManutTabelas).EndInit();
            pnlManutTabelas.ResumeLayout(false);
            this.TabBalanca.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.grpEntrega).EndInit();
            grpEntrega.ResumeLayout(false);
            grpEntrega.PerformLayout();
            this.edtValorEntregaTonMolhado.Properties.EndInit();
            this.edtValorFreteMolhado.Properties.EndInit();
            this.edtValorEntregaMolhado.Properties.EndInit();
            this.edtValorEntregaTonSeco.Properties.EndInit();
            this.edtValorEntregaSeco.Properties.EndInit();
            this.edtValorFreteSeco.Properties.EndInit();
            ((System.ComponentModel.ISupportInitialize)this.grpRetirada).EndInit();
            grpRetirada.ResumeLayout(false);
            grpRetirada.PerformLayout();
            this.edtValorRetFreteMolhado.Properties.EndInit();
            this.edtValorRetFreteSeco.Properties.EndInit();
            this.edtValorRetiradaTonMolhado.Properties.EndInit();
            this.edtValorRetiradaTonSeco.Properties.EndInit();
            this.edtValorRetiradaSeco.Properties.EndInit();
            this.edtValorRetiradaMolhado.Properties.EndInit();
            ((System.ComponentModel.ISupportInitialize)this.grpFatorDensidade).EndInit();
            grpFatorDensidade.ResumeLayout(false);
            grpFatorDensidade.PerformLayout();
            this.edtBalancaFatorSeco.Properties.EndInit();
            this.edtBalancaFatorMolhado.Properties.EndInit();
            this.TabEstoque.ResumeLayout(false);
            this.TabEstoque.PerformLayout();
            this.edtTempoChegadaDias.Properties.EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.gcItensBarra).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.bsItensBarra).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gvItensBarra).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            this.edtTempoPedidoDias.Properties.EndInit();
            grpEstoqueSaldoInicial.ResumeLayout(false);
            grpEstoqueSaldoInicial.PerformLayout();
            this.edtEstoqueCusto.Properties.EndInit();
            this.edtEstoqueDtInicial.Properties.CalendarTimeProperties.EndInit();
            this.edtEstoqueDtInicial.Properties.EndInit();
            this.edtEstoqueQtdInicial.Properties.EndInit();
            grpIteEstoque.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.gridControlItemEstoque).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.bsEstoque).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gridViewItemEstoque).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.pnlManutEstoque).EndInit();
            pnlManutEstoque.ResumeLayout(false);
            this.tabImagem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.pnlImagem).EndInit();
            pnlImagem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.pcbImagem).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.pnlSelecionarImagem).EndInit();
            pnlSelecionarImagem.ResumeLayout(false);
            pnlSelecionarImagem.PerformLayout();
            this.edtCaminhoImagem.Properties.EndInit();
            this.tabPdvProduto.ResumeLayout(false);
            this.tabPdvProduto.PerformLayout();
            this.rdgPdvIPPT.Properties.EndInit();
            this.rdgPdvIAT.Properties.EndInit();
            this.edtPdvAliqIcmsEcf.Properties.EndInit();
            this.edtPdvAliqIcms.Properties.EndInit();
            this.edtPdvSitTrib.Properties.EndInit();
            this.tabFornecedores.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.grdFornecedores).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.bsPessoasProdutos).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.grdvwFornecedores).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.pnlManutItens).EndInit();
            pnlManutItens.ResumeLayout(false);
            this.tabBalancaFoods.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.groupControl2).EndInit();
            groupControl2.ResumeLayout(false);
            groupControl2.PerformLayout();
            this.edtPesoLimite.Properties.EndInit();
            this.lkpItemPeso.Properties.EndInit();
            ((System.ComponentModel.ISupportInitialize)this.grpCargaBalanca).EndInit();
            grpCargaBalanca.ResumeLayout(false);
            grpCargaBalanca.PerformLayout();
            this.txtLoteBalanca.Properties.EndInit();
            this.edtBalancaCodInfoNutri.Properties.EndInit();
            this.edtBalancaFoodsCodDep.Properties.EndInit();
            this.edtBalancaCodInfoExtra.Properties.EndInit();
            this.chkBalancaFoodsImpDtVal.Properties.EndInit();
            this.chkBalancaFoodsImpDtEmb.Properties.EndInit();
            this.edtBalancaCodImagem.Properties.EndInit();
            this.cbbBalancaFoodsTipoVenda.Properties.EndInit();
            this.edtDiasValidade.Properties.EndInit();
            ((System.ComponentModel.ISupportInitialize)this.bsDadosTribPCDesc).EndInit();
            base.ResumeLayout(false);
        }

        #endregion InitializeComponent


    }

}
