using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Util;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManItensFoods
    {
        /// <summary>
        /// Validar campos obrigatórios do form
        /// </summary>
        /// <returns>true = form validado com sucesso, false = form não passou na validação</returns>
        public bool ValidarCampos()
        {
            // formato incorreto
            if ((bsItens.DataSource as Itens).ClasFiscal != null && (bsItens.DataSource as Itens).ClasFiscal.Length != 2 && (bsItens.DataSource as Itens).ClasFiscal.Length != 8)
            {
                ControlMessage.ShowMessage("O Item não possui NCM no formato correto (com 2 ou 8 caracteres).");
                xtraTabControl1.SelectedTabPage = this.tabCadastro;
                if (lkpClasFiscal.CanFocus)
                    lkpClasFiscal.Focus();
                return false;
            }

            //nao encontrou a tributacao NCM cadastrada
            if (BLL.ParametrosBLL.getUtilizaModuloNFCe())
            {
                if (_paramTribNcmObrigatorio && (object)_tributacaoAplicacao == null)
                {
                    ControlMessage.ShowMessage("Não foi encontrada a Tributação Aplicação por NCM.\nVerifique a configuração do parâmetro 'ITENS / TRIBUTACAO_NCM_APLICACAO'");
                    xtraTabControl1.SelectedTabPage = tabCadastro;
                    return false;
                }

                if (_paramTribNcmObrigatorio && (object)_tributacaoFormula == null)
                {
                    ControlMessage.ShowMessage("A Tributação Fórmula deve ser informada.");
                    xtraTabControl1.SelectedTabPage = tabCadastro;
                    if (lkpTribFormula.CanFocus)
                        lkpTribFormula.Focus();
                    return false;
                }

                if (_paramTribNcmObrigatorio && string.IsNullOrEmpty(edtTribCfop.Text))
                {
                    ControlMessage.ShowMessage("O CFOP da Tributação não foi preenchido.");
                    xtraTabControl1.SelectedTabPage = tabCadastro;
                    if (lkpTribFormula.CanFocus)
                        lkpTribFormula.Focus();
                    return false;
                }
            }

            if (BLL.ParametrosBLL.getUtilizaModuloBalanca())
            {
            }

            if (string.IsNullOrEmpty(lkpCtaFin.Text))
            {
                ControlMessage.ShowMessage(string.Format(Properties.ResourceMessage.CampoObrigatorio, "Conta Financeira"));
                xtraTabControl1.SelectedTabPage = tabCtaEstoque;
                if (lkpCtaFin.CanFocus)
                    lkpCtaFin.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(lkpCtaContabil.Text))
            {
                ControlMessage.ShowMessage(string.Format(Properties.ResourceMessage.CampoObrigatorio, "Conta Contábil"));
                xtraTabControl1.SelectedTabPage = tabCtaEstoque;
                if (lkpCtaContabil.CanFocus)
                    lkpCtaContabil.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(lkpCentroCusto.Text))
            {
                ControlMessage.ShowMessage(string.Format(Properties.ResourceMessage.CampoObrigatorio, "Centro de Custo"));
                xtraTabControl1.SelectedTabPage = tabCtaEstoque;
                if (lkpCentroCusto.CanFocus)
                    lkpCentroCusto.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(lkpHistorico.Text))
            {
                ControlMessage.ShowMessage(string.Format(Properties.ResourceMessage.CampoObrigatorio, "Histórico"));
                xtraTabControl1.SelectedTabPage = tabCtaEstoque;
                if (lkpHistorico.CanFocus)
                    lkpHistorico.Focus();
                return false;
            }

            if (!ValidarCodigo())
                return false;

            if (!ValidarBarra())
                return false;

            if (BLL.ParametrosBLL.getUtilizaModuloPDV())
            {
            }

            if (_permitirEstoqueInicial && edtEstoqueQtdInicial.Value > 0 && edtEstoqueCusto.Value <= 0)
            {
                ControlMessage.ShowMessage(String.Format(Properties.ResourceMessage.CampoObrigatorio, "Custo Estoque"));
                xtraTabControl1.SelectedTabPage = TabEstoque;
                if (edtEstoqueCusto.CanFocus)
                    edtEstoqueCusto.Focus();
                return false;
            }

            if (!string.IsNullOrEmpty(edtCodigoGtin.Text) && string.IsNullOrEmpty(edtCodigoGtinTributavel.Text))
            {
                ControlMessage.ShowMessage("Foi informado o GTIN do Produto mas não foi informado o GTIN da Unidade Tributável.");
                xtraTabControl1.SelectedTabPage = tabEspecificacoes;
                if (edtCodigoGtinTributavel.CanFocus)
                    edtCodigoGtinTributavel.Focus();
                return false;
            }

            return true;
        }

        #region Validacao

        private void edtBarra_Leave(object sender, EventArgs e)
        {
            ValidarBarra();
        }

        /// <summary>
        /// Método para validar se já existe algum código de barra cadastrado com o mesmo codigo inserido.
        /// </summary>
        private bool ValidarBarra()
        {
            if (!string.IsNullOrEmpty(edtBarra.Text) && new BLL.ItensBLL().validaBarra(edtBarra.Text, (bsItens.DataSource as Entity.Itens).Handle))
            {
                ControlMessage.ShowMessage("Já existe item cadastrado com esse código de Barra, por favor informe outro.");
                if (edtBarra.CanFocus)
                    edtBarra.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Método para Validar se já existe o mesmo código cadastrado.
        /// </summary>
        private bool ValidarCodigo()
        {
            if (!string.IsNullOrEmpty(edtCodigo.Text) && new BLL.ItensBLL().validaCodigo(edtCodigo.Text, (bsItens.DataSource as Entity.Itens).Handle))
            {
                ControlMessage.ShowMessage("Já existe Item cadastrado com este Código, por favor informe outro.");
                if (edtCodigo.CanFocus)
                    edtCodigo.Focus();

                if (GlobalConfig.Config.ItemCodnum == 1 &&
                    !String.IsNullOrEmpty(this.GetUltimoCodItem(GlobalConfig.Config.ItemCodtam)))
                {
                    if (ControlMessage.ShowMessageConfirmation("Deseja buscar o próximo código ?"))
                        edtCodigo.EditValue = this.GetUltimoCodItem(GlobalConfig.Config.ItemCodtam);
                }

                return false;
            }
            return true;
        }
        #endregion

        private string GetUltimoCodItem(Int16 codTam)
        {
            ItensBLL itemBLL = new ItensBLL();
            return itemBLL.GetUltimoCodItem(codTam);
        }

        #region Eventos Form
        private void FormManItens_Load(object sender, EventArgs e)
        {
            if (Operation == OperationForm.Insert)
            {
                if (Zalneren.Forms.Util.GlobalConfig.Config.ItemCodnum == 1)
                    edtCodigo.EditValue = GetUltimoCodItem(GlobalConfig.Config.ItemCodtam);

                btnIncluirItemEstoque.Enabled = false;
                btnAlterarItemEstoque.Enabled = false;
                btnExcluirItemExcluir.Enabled = false;
            }
        }

        private void FormManItens_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (bsItens.DataSource != null && (bsItens.DataSource as Entity.Itens).Handle > 0)
            {
                if (bsItetabfor.Current == null || (bsItetabfor.Current != null && (bsItetabfor.Current as Itetabfor).Handle == 0))
                {
                    IList<Entity.Tabelas> tabelas = new BLL.ItensBLL().listTabelas();
                    if (tabelas != null && tabelas.Count > 0)
                        new BLL.ItensBLL().SaveIteTabFor(tabelas, (bsItens.DataSource as Entity.Itens));
                }
            }
        }

        private void FormManItens_Shown(object sender, EventArgs e)
        {
            AtualizarLayout();

            edtCodigo.Focus();

            if (Operation == OperationForm.Insert || Operation == OperationForm.Duplicated)
            {
                _permitirEstoqueInicial = true;
                edtEstoqueDtInicial.DateTime = DateTimeUtil.RemoveHoras(DateTime.Now);
            }
            else
                _permitirEstoqueInicial = false;

            if (!string.IsNullOrEmpty(lkpClasFiscal.Text))
                atualizarInformacaoNCM(new BLL.ClassFiscalBLL().getNcmPorClassificacaoFiscal(lkpClasFiscal.Text));

            grpEstoqueSaldoInicial.Visible = _permitirEstoqueInicial;
        }
        #endregion

        private void AtualizarLayout()
        {
            if (_paramPermitirAlterarCodido != "SIM")
            {
                edtCodigo.Properties.ReadOnly = true;
                edtBarra.Properties.ReadOnly = true;
            }

            if (BLL.ParametrosBLL.getUtilizaModuloPDV() || BLL.ParametrosBLL.getUtilizaModuloMobile() || BLL.ParametrosBLL.getUtilizaModuloFoods())
            {
                chkPdvExportar.Properties.ReadOnly = false;
                chkPdvExportar.TabStop = true;
            }
            else
            {
                chkPdvExportar.Properties.ReadOnly = true;
                chkPdvExportar.TabStop = false;
            }

            lblGrupo1.Text = !String.IsNullOrEmpty(GlobalConfig.Config.ItemGrupo1) ? GlobalConfig.Config.ItemGrupo1 + " :" : "Grupo 1 :";
            lblGrupo2.Text = !String.IsNullOrEmpty(GlobalConfig.Config.ItemGrupo2) ? GlobalConfig.Config.ItemGrupo2 + " :" : "Grupo 2 :";
            lblGrupo3.Text = !String.IsNullOrEmpty(GlobalConfig.Config.ItemGrupo3) ? GlobalConfig.Config.ItemGrupo3 + " :" : "Grupo 3 :";

            HabilitarDesabilitarValores();
            if (GlobalUsuario.Usuario.AcessoCamposCustos == "Ocultar")
            {
                edtCustoValor.Properties.PasswordChar = '*';
                edtVendaValor.Properties.PasswordChar = '*';
                edtMargem.Properties.PasswordChar = '*';
            }
            setAplicarMascaraVlrItem();
        }

        private void btnIncluirItemEstoque_Click(object sender, EventArgs e)
        {
            if ((bsItens.DataSource as Itens).Handle > 0)
            {
                FormManEstoque form = new FormManEstoque();
                form.itens = (Itens)bsItens.DataSource;
                form.Operation = OperationForm.Insert;
                form.ShowDialog();

                if (form.DialogResult == DialogResult.OK)
                    bsEstoque.DataSource = new BLL.ItensBLL().ListEstoqueItem(bsItens.Current as Itens);
            }
            else
            {
                if (Save())
                {
                    FormManEstoque form = new FormManEstoque();
                    form.itens = (Itens)bsItens.DataSource;
                    form.Operation = OperationForm.Insert;
                    form.ShowDialog();

                    if (form.DialogResult == DialogResult.OK)
                        bsEstoque.DataSource = new BLL.ItensBLL().ListEstoqueItem(bsItens.Current as Itens);
                }
            }
        }

        private void AlterarIteEstoque(OperationForm op = OperationForm.None)
        {
            if (bsEstoque.Current != null)
            {
                FormManEstoque form = new FormManEstoque();
                form.itens = (Itens)bsItens.DataSource;
                form.KeyValue = (bsEstoque.Current as Entity.Estoque).Handle;
                form.Operation = op;
                form.ShowDialog();
                bsEstoque.DataSource = new BLL.ItensBLL().ListEstoqueItem(bsItens.Current as Itens);
            }
        }

        private void btnAlterarItemEstoque_Click(object sender, EventArgs e)
        {
            AlterarIteEstoque(OperationForm.Update);
        }

        private void btnExcluirItemExcluir_Click(object sender, EventArgs e)
        {
            if (bsEstoque.Current != null)
            {
                if (gridViewItemEstoque.GetFocusedRow() != null)
                {
                    if (ControlMessage.ShowMessageConfirmation(Properties.ResourceMessage.DesejaExcluirRegistro))
                    {
                        new BLL.EntityManagerBLL().DeleteAutoTransaction(bsEstoque.Current);
                        bsEstoque.RemoveCurrent();
                    }
                }
            }
        }

        private void edtCaminhoImagem_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

        private byte[] ReadFile(string sPath)
        {
            byte[] data = null;
            System.IO.FileInfo fInfo = new System.IO.FileInfo(sPath);
            long numBytes = fInfo.Length;
            using (System.IO.FileStream fStream = new System.IO.FileStream(sPath, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            using (System.IO.BinaryReader br = new System.IO.BinaryReader(fStream))
                data = br.ReadBytes((int)numBytes);
            return data;
        }

        #region Aba Contabilizacao

        #region Conta Financeira

        #region Movimentação financeira à vista

        private void lkpCtaFinAV_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            #region Buttton New
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Close)
            {
                using (Forms.Pesquisa.FormPesLgPlanoContas formPesPlanoContas = new Forms.Pesquisa.FormPesLgPlanoContas())
                {
                    formPesPlanoContas.handlePlano = Zalneren.Forms.Util.GlobalConfig.Config.PlnHandleFin;
                    formPesPlanoContas.ShowDialog();

                    object conta = formPesPlanoContas.donotlookup ? null : formPesPlanoContas.GetValueSelectedByFieldName("nreduzido");

                    if (conta != null)
                        lkpCtaFinAV.Text = conta.ToString();
                }
                lkpCtaFinAV.Focus();
            }
            #endregion

            #region Buttton Clear
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Right)
            {
                lkpCtaFinAV.EditValue = null;
                (bsEnquadramentoItens.Current as EnquadramentoItens).LgPctaFinAv = null;
            }
            #endregion
        }

        #endregion Movimentacao financeira a vista

        #region Baixa contábil à vista
        private void lkpCtaCtbAV_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            #region Buttton New
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Close)
            {
                using (Forms.Pesquisa.FormPesLgPlanoContas formPesPlanoContas = new Forms.Pesquisa.FormPesLgPlanoContas())
                {
                    formPesPlanoContas.handlePlano = Zalneren.Forms.Util.GlobalConfig.Config.PlnHandle;
                    formPesPlanoContas.ShowDialog();

                    object conta = formPesPlanoContas.donotlookup ? null : formPesPlanoContas.GetValueSelectedByFieldName("nreduzido");

                    if (conta != null)
                        lkpCtaCtbAV.Text = conta.ToString();
                }
                lkpCtaCtbAV.Focus();
            }
            #endregion

            #region Buttton Clear
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Right)
            {
                lkpCtaCtbAV.EditValue = null;
                (bsEnquadramentoItens.Current as EnquadramentoItens).LgPctaAv = null;
            }
            #endregion
        }

        #endregion baixa contábil à vista
        #endregion Conta Financeira

        #region Conta Contabil

        #region Movimentação financeira à vista

        private void lkpCtaFinAP_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            #region Buttton New
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Close)
            {
                using (Forms.Pesquisa.FormPesLgPlanoContas formPesPlanoContas = new Forms.Pesquisa.FormPesLgPlanoContas())
                {
                    formPesPlanoContas.handlePlano = Zalneren.Forms.Util.GlobalConfig.Config.PlnHandleFin;
                    formPesPlanoContas.ShowDialog();

                    object conta = formPesPlanoContas.donotlookup ? null : formPesPlanoContas.GetValueSelectedByFieldName("nreduzido");

                    if (conta != null)
                        lkpCtaFinAP.Text = conta.ToString();
                }
                lkpCtaFinAP.Focus();
            }
            #endregion

            #region Buttton Clear
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Right)
            {
                lkpCtaFinAP.EditValue = null;
                (bsEnquadramentoItens.Current as EnquadramentoItens).LgPctaFinAp = null;
            }
            #endregion
        }
        #endregion Movimentacao financeira a vista

        #region Baixa contábil à vista
        private void lkpCtaCtbAP_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            #region Buttton New
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Close)
            {
                using (Forms.Pesquisa.FormPesLgPlanoContas formPesPlanoContas = new Forms.Pesquisa.FormPesLgPlanoContas())
                {
                    formPesPlanoContas.handlePlano = Zalneren.Forms.Util.GlobalConfig.Config.PlnHandle;
                    formPesPlanoContas.ShowDialog();

                    object conta = formPesPlanoContas.donotlookup ? null : formPesPlanoContas.GetValueSelectedByFieldName("nreduzido");

                    if (conta != null)
                        lkpCtaCtbAP.Text = conta.ToString();
                }
                lkpCtaCtbAP.Focus();
            }
            #endregion

            #region Buttton Clear
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Right)
            {
                lkpCtaCtbAP.EditValue = null;
                (bsEnquadramentoItens.Current as EnquadramentoItens).LgPctaAp = null;
            }
            #endregion
        }
        #endregion baixa contábil à vista
        #endregion Conta Contabil
        #endregion Eventos Aba Contabilizacao

        #region Aba Enquadramento
        private void lkpItemListaServico_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }

        #endregion Aba de Clasificacao Fiscal

        #region Eventos temporarios foods
        private void calculaEntPrecoProdutoSeco(decimal valorTon, decimal valorFrete)
        {
        }

        private void calculaEntPrecoProdutoMolhado(decimal valorTon, decimal valorFrete)
        {
        }

        private void edtValorFreteSeco_Leave(object sender, EventArgs e)
        {
        }

        private void edtValorFreteMolhado_Leave(object sender, EventArgs e)
        {
        }

        private void calculaRetPrecoProdutoSeco(decimal valorTon, decimal valorFrete)
        {
        }

        private void calculaRetPrecoProdutoMolhado(decimal valorTon, decimal valorFrete)
        {
        }

        private void edtValorRetiradaTonSeco_Leave(object sender, EventArgs e)
        {
        }

        private void edtValorRetiradaTonMolhado_Leave(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
