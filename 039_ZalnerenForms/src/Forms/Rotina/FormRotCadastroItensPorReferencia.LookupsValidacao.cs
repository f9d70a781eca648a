/*
 * Handles the lookup editors and buttons of the form that creates items by reference, then checks
 * the form before the inclusion runs. Each Leave handler resolves the editor's text through a
 * lookup helper. It then rewrites the text in the display format of the returned entity, or blanks
 * it when nothing comes back, and stores the entity in one of the form's template objects:
 * itemPadrao, enquadramentoItemPadrao or iteTabForPadrao. The Plus buttons open a search dialog
 * and only put the chosen key into the editor text, leaving the resolution to the Leave handler.
 * btnConfirmar_Click runs ValidarCampos, which checks required fields in a fixed order and ends
 * with PermiteInclusaoItens, a per-combination existence query, before asking for confirmation and
 * calling IncluirItensPorReferencia.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using Zalneren.Entity;
using Zalneren.BLL;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.Resources;
using Zalneren.Componentes.eDoc;
using System.Transactions;

namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotCadastroItensPorReferencia : FormBase
    {
        /* ---------------------------------------------------------------------------------------- Eventos dos Lookups*/
        private void lkpCtaCtbAP_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Plus opens the account search with handlePlano set to GlobalConfig.Config.PlnHandle
            // and copies the chosen row's "nreduzido" field into the editor text. When
            // f.donotlookup is true, no field is read and the text is blanked. The text is only a
            // key here: lkpCtaCtbAP_Leave later turns it into an LgPlanoctas and stores it in
            // enquadramentoItemPadrao.LgPctaAp.
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                FormPesLgPlanoContas f = new FormPesLgPlanoContas();
                f.handlePlano = GlobalConfig.Config.PlnHandle;
                f.ShowDialog();
                var value = !f.donotlookup ? f.GetValueSelectedByFieldName("nreduzido") : null;
                // The value is read before the dialog is disposed. The explicit Dispose is needed
                // because closing a form shown with ShowDialog hides it without disposing it.
                f.Dispose();
                lkpCtaCtbAP.Text = value != null ? value.ToString() : "";
                // Focus goes back to the editor, so leaving it afterwards fires the Leave handler,
                // which resolves the key just written.
                lkpCtaCtbAP.Focus();
            }

            // Delete only clears the editor. The entity already held in enquadramentoItemPadrao is
            // not touched here, only when the Leave handler runs again.
            if (e.Button.Kind == ButtonPredefines.Delete)
                lkpCtaCtbAP.EditValue = null;

        }

        /// <summary>
        /// Same flow as the account button, but with the tables search and its "handle" field.
        /// lkpTabela_Leave resolves that handle into a Tabelas for iteTabForPadrao.TabHandle.
        /// </summary>
        private void lkpTabela_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                FormPesTabelas f = new FormPesTabelas();
                f.ShowDialog();
                var value = !f.donotlookup ? f.GetValueSelectedByFieldName("handle") : null;
                f.Dispose();
                lkpTabela.Text = value != null ? value.ToString() : "";
                lkpTabela.Focus();
            }

            if (e.Button.Kind == ButtonPredefines.Delete)
                lkpTabela.EditValue = null;
        }

        /// <summary>
        /// Same flow with the formulas search. lkpFormula_Leave resolves the handle written here
        /// into iteTabForPadrao.ForHandle.
        /// </summary>
        private void lkpFormula_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                FormPesFormulas f = new FormPesFormulas();
                f.ShowDialog();
                var value = !f.donotlookup ? f.GetValueSelectedByFieldName("handle") : null;
                f.Dispose();
                lkpFormula.Text = value != null ? value.ToString() : "";
                lkpFormula.Focus();
            }

            if (e.Button.Kind == ButtonPredefines.Delete)
                lkpFormula.EditValue = null;
        }

        /// <summary>
        /// The lookup runs only while the editor is enabled and not read-only, so a locked field
        /// keeps both its text and itemPadrao.Gr1Handle. A null result blanks the text and also
        /// sets Gr1Handle to null, so an unresolved entry clears the template's group.
        /// </summary>
        private void lkpGrupo1_Leave(object sender, EventArgs e)
        {
            if (this.lkpGrupo1.Enabled && !this.lkpGrupo1.Properties.ReadOnly)
            {
                Grupos1 value = LookupGrupos.LookupGrupos1HandleNome<Grupos1>(lkpGrupo1, "Handle_Nome");
                lkpGrupo1.Text = value != null ? value.Handle_Nome : "";
                itemPadrao.Gr1Handle = value;
            }
        }

        /// <summary>
        /// Same pattern as group 1, with the result written to itemPadrao.Gr2Handle.
        /// </summary>
        private void lkpGrupo2_Leave(object sender, EventArgs e)
        {
            if (this.lkpGrupo2.Enabled && !this.lkpGrupo2.Properties.ReadOnly)
            {
                Grupos2 value = LookupGrupos.LookupGrupos2HandleNome<Grupos2>(lkpGrupo2, "Handle_Nome");
                lkpGrupo2.Text = value != null ? value.Handle_Nome : "";
                itemPadrao.Gr2Handle = value;
            }
        }

        /// <summary>
        /// Group 3 is the reference, matched by Codigo_Nome rather than Handle_Nome. Besides
        /// setting itemPadrao.Gr3Handle, which PermiteInclusaoItens uses for its existence queries
        /// and messages, it passes the result, null included, to CarregarInformacoesReferencia.
        /// </summary>
        private void lkpGrupo3_Leave(object sender, EventArgs e)
        {
            if (this.lkpGrupo3.Enabled && !this.lkpGrupo3.Properties.ReadOnly)
            {
                Grupos3 value = LookupGrupos.LookupGrupos3CodigoNome<Grupos3>(lkpGrupo3, "Codigo_Nome");
                lkpGrupo3.Text = value != null ? value.Codigo_Nome : "";
                itemPadrao.Gr3Handle = value;
                CarregarInformacoesReferencia(value);
            }
        }

        /// <summary>
        /// Unlike the other handlers, a null result leaves both the text and itemPadrao.PesHandle
        /// as they were. The search passes "FORNECEDOR" as its third argument.
        /// </summary>
        private void lkpFornecedor_Leave(object sender, EventArgs e)
        {
            if (this.lkpFornecedor.Enabled && !this.lkpFornecedor.Properties.ReadOnly)
            {
                Pessoas value = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpFornecedor, "Codigo_Nome_Documento", "FORNECEDOR");
                if (value != null)
                {
                    lkpFornecedor.Text = value.Codigo_Nome_Documento;
                    itemPadrao.PesHandle = value;
                    // A blocked or inactive supplier is still stored; the user is only warned and
                    // sent back to the field. The two checks are independent, so a person who is
                    // both blocked and inactive gets two messages in a row.
                    if (value.Bloqueado)
                    {
                        ControlMessage.ShowMessage(ResourceMessage.PessoaBloqueada);
                        // Focus is requested only when the control can take it, for example while
                        // it is visible and enabled.
                        if (lkpFornecedor.CanFocus)
                            lkpFornecedor.Focus();
                    }
                    if (!value.Ativo)
                    {
                        ControlMessage.ShowMessage(ResourceMessage.PessoaInativa);
                        if (lkpFornecedor.CanFocus)
                            lkpFornecedor.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as group 1, with the result written to itemPadrao.Gr6Handle.
        /// </summary>
        private void lkpGrupo6_Leave(object sender, EventArgs e)
        {
            if (this.lkpGrupo6.Enabled && !this.lkpGrupo6.Properties.ReadOnly)
            {
                Grupos6 value = LookupGrupos.LookupGrupos6HandleNome<Grupos6>(lkpGrupo6, "Handle_Nome");
                lkpGrupo6.Text = value != null ? value.Handle_Nome : "";
                itemPadrao.Gr6Handle = value;
            }
        }

        /// <summary>
        /// The grade is not stored in itemPadrao here. The resolved grade, or null when the lookup
        /// finds nothing, goes straight to CarregarGridTamanhos.
        /// </summary>
        private void lkpGrade_Leave(object sender, EventArgs e)
        {
            if (this.lkpGrade.Enabled && !this.lkpGrade.Properties.ReadOnly)
            {
                Grades value = LookupGrades.LookupGradesHandleDescricao<Grades>(lkpGrade, "Handle_Descricao");
                lkpGrade.Text = value != null ? value.Handle_Descricao : "";
                CarregarGridTamanhos(value);
            }
        }

        /// <summary>
        /// The collection, brand and line handlers skip the Enabled and ReadOnly check and only
        /// normalize the displayed text. They set no field of the template objects.
        /// </summary>
        private void lkpColecao_Leave(object sender, EventArgs e)
        {
            Colecoes value = LookupColecoes.LookupColecoesHandleDescricao<Colecoes>(lkpColecao, "Handle_Descricao");
            lkpColecao.Text = value != null ? value.Handle_Descricao : "";
        }

        private void lkpMarca_Leave(object sender, EventArgs e)
        {
            Marcas value = LookupMarcas.LookupMarcasHandleDescricao<Marcas>(lkpMarca, "Handle_Descricao");
            lkpMarca.Text = value != null ? value.Handle_Descricao : "";
        }

        private void lkpLinha_Leave(object sender, EventArgs e)
        {
            LinhasMateriais value = LookupLinhasMateriais.LookupLinhasMateriaisHandleDescricao<LinhasMateriais>(lkpLinha, "Handle_Descricao");
            lkpLinha.Text = value != null ? value.Handle_Descricao : "";
        }

        /// <summary>
        /// The NCM handler stores the editor's final text, not the entity, in
        /// itemPadrao.ClasFiscal, so an unresolved entry leaves an empty string there.
        /// AtualizarCamposTributacaoNCM then runs on every editable leave, including that empty
        /// case.
        /// </summary>
        private void lkpClassificacaoFiscal_Leave(object sender, EventArgs e)
        {
            if (this.lkpClassificacaoFiscal.Enabled && !this.lkpClassificacaoFiscal.Properties.ReadOnly)
            {
                var value = new LookupItem().LookupClassFiscal<ClassificacaoFiscal>(lkpClassificacaoFiscal, "ClassFiscal");
                lkpClassificacaoFiscal.Text = value != null ? value.ClassFiscal : "";
                itemPadrao.ClasFiscal = lkpClassificacaoFiscal.Text;
                AtualizarCamposTributacaoNCM();
            }
        }

        /// <summary>
        /// The unit lookup is called with the "Handle_Sigla" field. The result is shown by
        /// Handle_Sigla and kept in itemPadrao.UniHandle.
        /// </summary>
        private void lkpUnidade_Leave(object sender, EventArgs e)
        {
            if (this.lkpUnidade.Enabled && !this.lkpUnidade.Properties.ReadOnly)
            {
                Unidades value = LookupUnidades.LookupUnidadesHandleDescricao<Unidades>(lkpUnidade, "Handle_Sigla");
                lkpUnidade.Text = value != null ? value.Handle_Sigla : "";
                itemPadrao.UniHandle = value;
            }
        }

        /// <summary>
        /// The financial account editors (lkpCtaFin, lkpCtaFinAV, lkpCtaFinAP) search with
        /// GlobalConfig.Config.PlnHandleFin. The accounting ones (lkpCtaCtb, lkpCtaCtbAV,
        /// lkpCtaCtbAP) use GlobalConfig.Config.PlnHandle; swapping the two would link an account
        /// from the other plan. The search field is "Handle", while the text shown afterwards is
        /// Reduzido_Descricao.
        /// </summary>
        private void lkpCtaFin_Leave(object sender, EventArgs e)
        {
            if (this.lkpCtaFin.Enabled && !this.lkpCtaFin.Properties.ReadOnly)
            {
                LgPlanoctas value = new LookupPlanoCtas().LookupContasReduzidoDescricaoSomenteAnaliticas<LgPlanoctas>(lkpCtaFin, "Handle", GlobalConfig.Config.PlnHandleFin);
                lkpCtaFin.Text = value != null ? value.Reduzido_Descricao : "";
                enquadramentoItemPadrao.LgPctaHandleFin = value;
            }
        }

        /// <summary>
        /// Accounting plan account, stored in enquadramentoItemPadrao.LgPctaHandle.
        /// </summary>
        private void lkpCtaCtb_Leave(object sender, EventArgs e)
        {
            if (this.lkpCtaCtb.Enabled && !this.lkpCtaCtb.Properties.ReadOnly)
            {
                LgPlanoctas value = new LookupPlanoCtas().LookupContasReduzidoDescricaoSomenteAnaliticas<LgPlanoctas>(lkpCtaCtb, "Handle", GlobalConfig.Config.PlnHandle);
                lkpCtaCtb.Text = value != null ? value.Reduzido_Descricao : "";
                enquadramentoItemPadrao.LgPctaHandle = value;
            }
        }


        /// <summary>
        /// Cost centers are looked up within the accounting plan PlnHandle, not the financial one.
        /// The result goes to enquadramentoItemPadrao.LgCcHandle.
        /// </summary>
        private void lkpCentroCusto_Leave(object sender, EventArgs e)
        {
            if (this.lkpCentroCusto.Enabled && !this.lkpCentroCusto.Properties.ReadOnly)
            {

                LgCentcust value = new LookupCentroCusto().LookupCentroCustoCodigoDescricao<LgCentcust>(lkpCentroCusto, "Codigo_Descricao", GlobalConfig.Config.PlnHandle);
                lkpCentroCusto.Text = value != null ? value.Codigo_Descricao : "";
                enquadramentoItemPadrao.LgCcHandle = value;
            }
        }

        /// <summary>
        /// The history lookup matches on Historico_Descricao and keeps the result in
        /// enquadramentoItemPadrao.HisHandle.
        /// </summary>
        private void lkpHistorico_Leave(object sender, EventArgs e)
        {
            if (this.lkpHistorico.Enabled && !this.lkpHistorico.Properties.ReadOnly)
            {
                Historicos value = new LookupHistoricos().LookupHistoricoCodigoDescricao<Historicos>(lkpHistorico, "Historico_Descricao");
                lkpHistorico.Text = value != null ? value.Historico_Descricao : "";
                enquadramentoItemPadrao.HisHandle = value;
            }
        }

        /// <summary>
        /// AV financial account from the PlnHandleFin plan, stored in
        /// enquadramentoItemPadrao.LgPctaFinAv.
        /// </summary>
        private void lkpCtaFinAV_Leave(object sender, EventArgs e)
        {
            if (this.lkpCtaFinAV.Enabled && !this.lkpCtaFinAV.Properties.ReadOnly)
            {
                LgPlanoctas value = new LookupPlanoCtas().LookupContasReduzidoDescricaoSomenteAnaliticas<LgPlanoctas>(lkpCtaFinAV, "Handle", GlobalConfig.Config.PlnHandleFin);
                lkpCtaFinAV.Text = value != null ? value.Reduzido_Descricao : "";
                enquadramentoItemPadrao.LgPctaFinAv = value;
            }
        }

        /// <summary>
        /// AV accounting account from the PlnHandle plan, stored in
        /// enquadramentoItemPadrao.LgPctaAv.
        /// </summary>
        private void lkpCtaCtbAV_Leave(object sender, EventArgs e)
        {
            if (this.lkpCtaCtbAV.Enabled && !this.lkpCtaCtbAV.Properties.ReadOnly)
            {
                LgPlanoctas value = new LookupPlanoCtas().LookupContasReduzidoDescricaoSomenteAnaliticas<LgPlanoctas>(lkpCtaCtbAV, "Handle", GlobalConfig.Config.PlnHandle);
                lkpCtaCtbAV.Text = value != null ? value.Reduzido_Descricao : "";
                enquadramentoItemPadrao.LgPctaAv = value;
            }
        }

        /// <summary>
        /// AP financial account from the PlnHandleFin plan, stored in
        /// enquadramentoItemPadrao.LgPctaFinAp.
        /// </summary>
        private void lkpCtaFinAP_Leave(object sender, EventArgs e)
        {
            if (this.lkpCtaFinAP.Enabled && !this.lkpCtaFinAP.Properties.ReadOnly)
            {
                LgPlanoctas value = new LookupPlanoCtas().LookupContasReduzidoDescricaoSomenteAnaliticas<LgPlanoctas>(lkpCtaFinAP, "Handle", GlobalConfig.Config.PlnHandleFin);
                lkpCtaFinAP.Text = value != null ? value.Reduzido_Descricao : "";
                enquadramentoItemPadrao.LgPctaFinAp = value;
            }
        }

        /// <summary>
        /// AP accounting account from the PlnHandle plan, stored in
        /// enquadramentoItemPadrao.LgPctaAp. Its key can come from lkpCtaCtbAP_ButtonClick as a
        /// reduced code.
        /// </summary>
        private void lkpCtaCtbAP_Leave(object sender, EventArgs e)
        {
            if (this.lkpCtaCtbAP.Enabled && !this.lkpCtaCtbAP.Properties.ReadOnly)
            {
                LgPlanoctas value = new LookupPlanoCtas().LookupContasReduzidoDescricaoSomenteAnaliticas<LgPlanoctas>(lkpCtaCtbAP, "Handle", GlobalConfig.Config.PlnHandle);
                lkpCtaCtbAP.Text = value != null ? value.Reduzido_Descricao : "";
                enquadramentoItemPadrao.LgPctaAp = value;
            }
        }

        /// <summary>
        /// Resolves whatever is in the editor, typed or written by lkpTabela_ButtonClick, into
        /// iteTabForPadrao.TabHandle, shown as Handle_Descricao.
        /// </summary>
        private void lkpTabela_Leave(object sender, EventArgs e)
        {
            if (this.lkpTabela.Enabled && !this.lkpTabela.Properties.ReadOnly)
            {
                Tabelas value = LookupTabelas.Lookup<Tabelas>(lkpTabela, "Handle_Descricao");
                lkpTabela.Text = value != null ? value.Handle_Descricao : "";
                iteTabForPadrao.TabHandle = value;
            }
        }

        /// <summary>
        /// Resolves the formula into iteTabForPadrao.ForHandle, shown as Handle_Descricao.
        /// </summary>
        private void lkpFormula_Leave(object sender, EventArgs e)
        {
            if (this.lkpFormula.Enabled && !this.lkpFormula.Properties.ReadOnly)
            {
                Formulas value = LookupFormulas.Lookup<Formulas>(lkpFormula, "Handle_Descricao");
                lkpFormula.Text = value != null ? value.Handle_Descricao : "";
                iteTabForPadrao.ForHandle = value;
            }
        }

        /* ---------------------------------------------------------------------------------------- Eventos dos Botões*/

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            // Nothing is asked or processed unless every check in ValidarCampos passes. The
            // confirmation prompt comes only after that, so the user is never asked to confirm
            // incomplete data.
            if (ValidarCampos())
            {
                if (ControlMessage.ShowMessageConfirmation("Deseja executar a inclusão de Itens por Referência ?"))
                {
                    ControlMessage.ShowMessageWait(ResourceMessage.AguardeProcessamento);
                    // The close and the end-of-process notice sit in finally, so they run whether
                    // IncluirItensPorReferencia returns or throws. In the throwing case, the
                    // exception keeps propagating after the notice has been shown.
                    try
                    {
                        IncluirItensPorReferencia();
                     }
                    finally
                    {
                        ControlMessage.CloseMessageWait();
                        ControlMessage.ShowMessageInformation(ResourceMessage.FimProcesso);
                    }
                }
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /* ---------------------------------------------------------------------------- Métodos de Validação ---------------------------------------------- */

        private bool ValidarCampos()
        {
            // Checks stop at the first failure, showing one message and focusing the field in
            // question, so the order below is the order in which the user hears about problems.
            // The main tab is selected first so focus on its fields can work. Each failure for a
            // field on the complementary tab switches to tabComplementar before focusing.
            tbcCentral.SelectedTabPage = tabPrincipal;
            if (string.IsNullOrEmpty(lkpGrupo3.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Referência"));
                if (lkpGrupo3.CanFocus)
                    lkpGrupo3.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(lkpGrupo1.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Grupo 1"));
                if (lkpGrupo1.CanFocus)
                    lkpGrupo1.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(lkpGrupo2.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Grupo 2"));
                if (lkpGrupo2.CanFocus)
                    lkpGrupo2.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(lkpGrade.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Grade"));
                if (lkpGrade.CanFocus)
                    lkpGrade.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(lkpOrigemProduto.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Origem"));
                if (lkpOrigemProduto.CanFocus)
                    lkpOrigemProduto.Focus();
                return false;
            }
            // The numeric editors are cast straight to decimal and must be greater than zero, so 0
            // fails with the required-field message. edtVendaValor is reported to the user as
            // "Fator".
            if ((decimal)edtPrecoValor.EditValue <= 0)
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Preço"));
                if (edtPrecoValor.CanFocus)
                    edtPrecoValor.Focus();
                return false;
            }
            if ((decimal)edtCustoValor.EditValue <= 0)
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Custo"));
                if (edtCustoValor.CanFocus)
                    edtCustoValor.Focus();
                return false;
            }
            if ((decimal)edtVendaValor.EditValue <= 0)
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Fator"));
                if (edtVendaValor.CanFocus)
                    edtVendaValor.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(lkpUnidade.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Unidade"));
                if (lkpUnidade.CanFocus)
                    lkpUnidade.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(lkpClassificacaoFiscal.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "NCM"));
                if (lkpClassificacaoFiscal.CanFocus)
                    lkpClassificacaoFiscal.Focus();
                return false;
            }
            // From here on, the fields are on tabComplementar, so every failure switches to that
            // tab before trying to focus.
            if (string.IsNullOrEmpty(lkpCtaFin.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Conta Financeira"));
                tbcCentral.SelectedTabPage = tabComplementar;
                if (lkpCtaFin.CanFocus)
                    lkpCtaFin.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(lkpCtaCtb.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Conta Contábil"));
                tbcCentral.SelectedTabPage = tabComplementar;
                if (lkpCtaCtb.CanFocus)
                    lkpCtaCtb.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(lkpCentroCusto.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Centro Custos"));
                tbcCentral.SelectedTabPage = tabComplementar;
                if (lkpCentroCusto.CanFocus)
                    lkpCentroCusto.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(lkpHistorico.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Histórico"));
                tbcCentral.SelectedTabPage = tabComplementar;
                if (lkpHistorico.CanFocus)
                    lkpHistorico.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(lkpTabela.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Tabela"));
                tbcCentral.SelectedTabPage = tabComplementar;
                if (lkpTabela.CanFocus)
                    lkpTabela.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(lkpFormula.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Fórmula"));
                tbcCentral.SelectedTabPage = tabComplementar;
                if (lkpFormula.CanFocus)
                    lkpFormula.Focus();
                return false;
            }
            // The three tax checks apply only when both paramUtilizaModuloNFCe and
            // paramTribNcmObrigatorio are true. This first one focuses no field; its message names
            // the parameter to look at instead.
            if (paramUtilizaModuloNFCe && paramTribNcmObrigatorio && _tributacaoAplicacao == null)
            {
                ControlMessage.ShowMessage("Não foi encontrada a Tributação Aplicação por NCM.\nVerifique a configuração do parâmetro 'ITENS / TRIBUTACAO_NCM_APLICACAO'");
                tbcCentral.SelectedTabPage = tabComplementar;
                return false;
            }
            if (paramUtilizaModuloNFCe && paramTribNcmObrigatorio && _tributacaoFormula == null)
            {
                ControlMessage.ShowMessage("A Tributação Fórmula deve ser informada.");
                tbcCentral.SelectedTabPage = tabComplementar;
                if (lkpTribFormula.CanFocus)
                    lkpTribFormula.Focus();
                return false;
            }
            // A missing CFOP sends focus to lkpTribFormula, the same editor as the missing formula
            // check, not to edtTribCfop.
            if (paramUtilizaModuloNFCe && paramTribNcmObrigatorio && string.IsNullOrEmpty(edtTribCfop.Text))
            {
                ControlMessage.ShowMessage("O CFOP da Tributação não foi preenchido.");
                tbcCentral.SelectedTabPage = tabComplementar;
                if (lkpTribFormula.CanFocus)
                    lkpTribFormula.Focus();
                return false;
            }
            // The ordering choice must match the checked dimensions. With Cor checked and Tamanho
            // unchecked, ordering by Tamanho is rejected, and the reverse case rejects ordering by
            // Cor. When both or neither are checked, these two checks pass.
            if (chkCorCompoe.Checked && !chkCorTamanho.Checked && rdbTamanhoOrdem.Checked)
            {
                ControlMessage.ShowMessage("Não é possível ordenar por Tamanho pois a referência Tamanho não está marcada");
                if (chkCorTamanho.CanFocus)
                    chkCorTamanho.Focus();
                return false;
            }
            if (!chkCorCompoe.Checked && chkCorTamanho.Checked && rdbCorOrdem.Checked)
            {
                ControlMessage.ShowMessage("Não é possível ordenar por Cor pois a referência Cor não está marcada");
                if (chkCorCompoe.CanFocus)
                    chkCorCompoe.Focus();
                return false;
            }
            // The existence check runs last because it queries once for each selected combination.
            if (!PermiteInclusaoItens())
                return false;
            return true;
        }

        /// <summary>
        /// Counts the selected rows (AuxProc true) and asks a new ItensBLL, one per query, whether
        /// an item already exists for itemPadrao.Gr3Handle with that color, size or pair. The first
        /// existing combination aborts with a message naming it, and an empty selection aborts with
        /// a request to pick some. When neither Cor nor Tamanho is checked, it returns true without
        /// any query.
        /// </summary>
        private bool PermiteInclusaoItens()
        {
            int cont = 0;
            // With both dimensions, every selected color is paired with every selected size. For
            // example, 2 colors and 3 sizes give 6 queries and cont = 6. A selected color with no
            // selected size leaves cont at 0 and fails.
            if (chkCorCompoe.Checked && chkCorTamanho.Checked)
            {
                foreach (Grupos4 item4 in listGrupos4)
                {
                    if (item4.AuxProc)
                    {
                        foreach (GradesGr5 item5 in listGradesGr5)
                        {
                            if (item5.AuxProc)
                            {
                                // The size passed to the query and shown in the message is
                                // item5.Gr5Handle, not the grid row itself.
                                if (new ItensBLL().ExisteReferenciaCorTamanho(itemPadrao.Gr3Handle, item4, item5.Gr5Handle))
                                {
                                    ControlMessage.ShowMessage("Já existe item cadastrado com esta :" +
                                                                    "\nReferência = " + itemPadrao.Gr3Handle.Nome +
                                                                    "\nCor = " + item4.Nome +
                                                                    "\nTamanho = " + item5.Gr5Handle.Nome);
                                    return false;
                                }
                                cont++;
                            }
                        }
                    }
                }
                if (cont > 0) return true;
                else
                {
                    ControlMessage.ShowMessage("Informe cores e tamanhos para serem processados.");
                    return false;
                }

            }
            else if (chkCorCompoe.Checked && !chkCorTamanho.Checked)
            {
                // Colors only: each selected color is checked against the reference alone, one
                // query per color, and cont counts the selected colors.
                foreach (Grupos4 item4 in listGrupos4)
                {
                    if (item4.AuxProc)
                    {
                        if (new ItensBLL().ExisteReferenciaCor(itemPadrao.Gr3Handle, item4))
                        {
                            ControlMessage.ShowMessage("Já existe item cadastrado com esta :" +
                                                            "\nReferência = " + itemPadrao.Gr3Handle.Nome +
                                                            "\nCor = " + item4.Nome);
                            return false;
                        }
                        cont++;
                    }
                }
                if (cont > 0) return true;
                else
                {
                    ControlMessage.ShowMessage("Informe cores para serem processadas.");
                    return false;
                }
            }
            else if (!chkCorCompoe.Checked && chkCorTamanho.Checked)
            {
                // Sizes only: one query per selected size row, with cont counting the selected
                // sizes.
                foreach (GradesGr5 item5 in listGradesGr5)
                {
                    if (item5.AuxProc)
                    {
                        if (new ItensBLL().ExisteReferenciaTamanho(itemPadrao.Gr3Handle, item5.Gr5Handle))
                        {
                            ControlMessage.ShowMessage("Já existe item cadastrado com esta :" +
                                                            "\nReferência = " + itemPadrao.Gr3Handle.Nome +
                                                            "\nTamanho = " + item5.Gr5Handle.Nome);
                            return false;
                        }
                        cont++;
                    }
                }
                if (cont > 0) return true;
                else
                {
                    ControlMessage.ShowMessage("Informe Tamanhos para serem processados.");
                    return false;
                }
            }
            // Reached only when neither box is checked. There is no combination to check, so
            // inclusion is allowed.
            return true;
        }
    }
}
