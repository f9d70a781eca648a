/*
 * Fills a new item and its classification record with defaults read from "ITENS" parameters, and
 * handles the Leave and button events that turn typed codes into entity references on the bound
 * objects. setValoresPadroes stores each parameter in a form field, and later handlers read those
 * fields, such as the margin switch and the CFOP parameters. Margin and sale value are kept in
 * step by recomputing one from the other, but only when the switch is "SIM" and the user may edit
 * cost fields. Suppliers are added through a modal form in a loop, and the local list is then
 * rebound to the grid.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json.Linq;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManItensFoods : FormMan
    {
        /// <summary>
        /// Reads every parameter with a fresh ParametrosBLL instance and keeps it in a field for
        /// the handlers below. It then writes the defaults onto the objects held by bsItens and
        /// bsEnquadramentoItens, so both binding sources must already hold an Itens and an
        /// EnquadramentoItens; otherwise the as-cast gives null and the assignment throws.
        /// PdvExportar is true when PDV_EXPORTAR is "1" and the PDV module is used, or whenever the
        /// mobile or Foods module is used.
        /// </summary>
        private void setValoresPadroes()
        {
            // Upper-cased so that AtualizarMargem and AtualizarFator can compare it to "SIM"
            // whatever case the stored value uses.
            _paramHabilitarMargemAtualizarFator = new ParametrosBLL().getValorParametro("ITENS", "HABILITAR_MARGEM_ATUALIZAR_FATOR").ToUpper();
            _paramTributacaoPadrao = new ParametrosBLL().getValorParametro("ITENS", "TRIBUTACAO");
            _paramTributacaoPadrao_Servicos = new ParametrosBLL().getValorParametro("ITENS", "TRIBUTACAO_SERVICOS");
            _paramTributacaoPisCofinsPadrao = new ParametrosBLL().getValorParametro("ITENS", "TRIBUTACAO_PIS_COFINS");
            _paramTributacaoPisCofinsPadrao_Servicos = new ParametrosBLL().getValorParametro("ITENS", "TRIBUTACAO_PIS_COFINS_SERVICOS");
            _paramPermitirAlterarCodido = new ParametrosBLL().getValorParametro("ITENS", "PERMITIR_ALTERAR_CODIGO").ToUpper();
            _paramContaCtbPadrao = new ParametrosBLL().getValorParametro("ITENS", "CONTA_CONTABIL");
            _paramContaFinPadrao = new ParametrosBLL().getValorParametro("ITENS", "CONTA_FINANCEIRA");
            _paramCentroCustoPadrao = new ParametrosBLL().getValorParametro("ITENS", "CENTRO_CUSTO");
            _paramHistoricoPadrao = new ParametrosBLL().getValorParametro("ITENS", "HISTORICO");
            _paramPdvExportar = new ParametrosBLL().getValorParametro("ITENS", "PDV_EXPORTAR");
            _paramContaCtbAvPadrao = new ParametrosBLL().getValorParametro("ITENS", "CONTA_CONTABIL_AV");
            _paramContaFinAvPadrao = new ParametrosBLL().getValorParametro("ITENS", "CONTA_FINANCEIRA_AV");
            _paramContaCtbApPadrao = new ParametrosBLL().getValorParametro("ITENS", "CONTA_CONTABIL_AP");
            _paramContaFinApPadrao = new ParametrosBLL().getValorParametro("ITENS", "CONTA_FINANCEIRA_AP");
            _paramTribNcmAplicacao = new ParametrosBLL().getValorParametro("ITENS", "TRIBUTACAO_NCM_APLICACAO");
            _paramTribNcmCfop = new ParametrosBLL().getValorParametro("ITENS", "TRIBUTACAO_NCM_CFOP");
            _paramTribNcmCfopSubst = new ParametrosBLL().getValorParametro("ITENS", "TRIBUTACAO_NCM_CFOP_SUBSTITUICAO");
            // Only "SIM", in any case, makes NCM taxation mandatory; any other value, including an
            // empty one, gives false.
            _paramTribNcmObrigatorio = (new ParametrosBLL().getValorParametro("ITENS", "TRIBUTACAO_NCM_OBRIGATORIO").ToUpper() == "SIM");
            _paramFornecedorPadrao = new ParametrosBLL().getValorParametro("ITENS", "FORNECEDOR");
            _paramGrupos1Padrao = new ParametrosBLL().getValorParametro("ITENS", "GRUPOS_1");
            _paramGrupos2Padrao = new ParametrosBLL().getValorParametro("ITENS", "GRUPOS_2");

            (bsItens.DataSource as Itens).OrigemProduto = 0;
            (bsItens.DataSource as Itens).AssociadoFator = 1;
            (bsItens.DataSource as Itens).PdvExportar = (_paramPdvExportar == "1" && ParametrosBLL.getUtilizaModuloPDV()) || ParametrosBLL.getUtilizaModuloMobile() || ParametrosBLL.getUtilizaModuloFoods();
            (bsItens.DataSource as Itens).ComposicaoBarra = "NÃO";
            // Each default is looked up only when its parameter has text; an empty parameter
            // leaves the property as it was set by the caller.
            if (!string.IsNullOrEmpty(_paramFornecedorPadrao))
                (bsItens.DataSource as Itens).PesHandle = PessoasBLL.GetPessoasPorHandle(_paramFornecedorPadrao);
            // The group parameters go through Convert.ToInt32, so a non-numeric value throws
            // FormatException here.
            if (!string.IsNullOrEmpty(_paramGrupos1Padrao))
                (bsItens.DataSource as Itens).Gr1Handle = new GruposBLL().getGrupos1PorHandle(Convert.ToInt32(_paramGrupos1Padrao));
            if (!string.IsNullOrEmpty(_paramGrupos2Padrao))
                (bsItens.DataSource as Itens).Gr2Handle = new GruposBLL().getGrupos2PorHandle(Convert.ToInt32(_paramGrupos2Padrao));
            // Accounting, cost-centre and history defaults go on the classification record, not on
            // the item itself.
            if (!string.IsNullOrEmpty(_paramContaCtbPadrao))
                (bsEnquadramentoItens.DataSource as EnquadramentoItens).LgPctaHandle = ItensBLL.GetContaContabilPorHandle(_paramContaCtbPadrao);
            if (!string.IsNullOrEmpty(_paramContaFinPadrao))
                (bsEnquadramentoItens.DataSource as EnquadramentoItens).LgPctaHandleFin = ItensBLL.GetContaFinPorHandle(_paramContaFinPadrao);
            if (!string.IsNullOrEmpty(_paramCentroCustoPadrao))
                (bsEnquadramentoItens.DataSource as EnquadramentoItens).LgCcHandle = ItensBLL.GetCentroCustoPorHandle(_paramCentroCustoPadrao);
            if (!string.IsNullOrEmpty(_paramHistoricoPadrao))
                (bsEnquadramentoItens.DataSource as EnquadramentoItens).HisHandle = ItensBLL.GetHistoricoPorHandle(_paramHistoricoPadrao);
            // The AV and AP accounts use the same lookups as the plain accounting and financial
            // accounts, each with its own parameter.
            if (!string.IsNullOrEmpty(_paramContaCtbAvPadrao))
                (bsEnquadramentoItens.DataSource as EnquadramentoItens).LgPctaAv = ItensBLL.GetContaContabilPorHandle(_paramContaCtbAvPadrao);
            if (!string.IsNullOrEmpty(_paramContaFinAvPadrao))
                (bsEnquadramentoItens.DataSource as EnquadramentoItens).LgPctaFinAv = ItensBLL.GetContaFinPorHandle(_paramContaFinAvPadrao);
            if (!string.IsNullOrEmpty(_paramContaCtbApPadrao))
                (bsEnquadramentoItens.DataSource as EnquadramentoItens).LgPctaAp = ItensBLL.GetContaContabilPorHandle(_paramContaCtbApPadrao);
            if (!string.IsNullOrEmpty(_paramContaFinApPadrao))
                (bsEnquadramentoItens.DataSource as EnquadramentoItens).LgPctaFinAp = ItensBLL.GetContaFinPorHandle(_paramContaFinApPadrao);

            // Stays null when TRIBUTACAO_NCM_APLICACAO is empty; a non-numeric value makes
            // Convert.ToInt32 throw.
            _tributacaoAplicacao = !string.IsNullOrEmpty(_paramTribNcmAplicacao) ? new TributacaoBLL().getDadosAplicacao(Convert.ToInt32(_paramTribNcmAplicacao)) : null;

            // An exact match on "Serviço" picks the _SERVICOS parameters; any other _tipoItem
            // value, including null, picks the general tax defaults.
            if (_tipoItem == "Serviço")
            {
                if (!string.IsNullOrEmpty(_paramTributacaoPadrao_Servicos))
                    (bsItens.DataSource as Itens).TtriHandle = ItensBLL.GetTributacaoPorHandle(_paramTributacaoPadrao_Servicos);
                if (!string.IsNullOrEmpty(_paramTributacaoPisCofinsPadrao_Servicos))
                    (bsItens.DataSource as Itens).TrpcHandle = ItensBLL.GetTributacaoPisCofinsPorHandle(_paramTributacaoPisCofinsPadrao_Servicos);
            }
            else
            {
                if (!string.IsNullOrEmpty(_paramTributacaoPadrao))
                    (bsItens.DataSource as Itens).TtriHandle = ItensBLL.GetTributacaoPorHandle(_paramTributacaoPadrao);
                if (!string.IsNullOrEmpty(_paramTributacaoPisCofinsPadrao))
                    (bsItens.DataSource as Itens).TrpcHandle = ItensBLL.GetTributacaoPisCofinsPorHandle(_paramTributacaoPisCofinsPadrao);
            }

            // The PDV parameters are read and applied only when the PDV module is in use;
            // otherwise the item's PDV properties are not set here and the fields keep their
            // earlier values.
            if (ParametrosBLL.getUtilizaModuloPDV())
            {
                // The ICMS rate is the only numeric one: an empty string becomes 0, and other text
                // goes through Convert.ToDecimal, which parses with the current culture and throws
                // on text it cannot parse.
                _paramPdvSituacaoTributaria = new ParametrosBLL().getValorParametro("ITENS", "PDV_SITUACAO_TRIBUTARIA");
                _paramPdvAliquotaIcms = new ParametrosBLL().getValorParametro("ITENS", "PDV_ALIQUOTA_ICMS");
                _paramPdvAliquotaIcmsEcf = new ParametrosBLL().getValorParametro("ITENS", "PDV_ALIQUOTA_ICMS_ECF");
                _paramPdvIAT = new ParametrosBLL().getValorParametro("ITENS", "PDV_IAT");
                _paramPdvIPPT = new ParametrosBLL().getValorParametro("ITENS", "PDV_IPPT");

                (bsItens.DataSource as Itens).PdvSituacaoTributaria = _paramPdvSituacaoTributaria;
                (bsItens.DataSource as Itens).PdvAliquotaIcms = (_paramPdvAliquotaIcms != "") ? Convert.ToDecimal(_paramPdvAliquotaIcms) : 0;
                (bsItens.DataSource as Itens).PdvAliquotaIcmsEcf = _paramPdvAliquotaIcmsEcf;
                (bsItens.DataSource as Itens).PdvIat = _paramPdvIAT;
                (bsItens.DataSource as Itens).PdvIppt = _paramPdvIPPT;
            }
        }

        /// <summary>
        /// Derives the margin as the percentage by which the sale value exceeds the cost, and
        /// writes it to both the editor and the bound item. It does nothing unless the switch
        /// parameter is "SIM" and the user's cost-field access is "Editar". Both editors must hold
        /// boxed decimals, because a null or another type makes the unboxing cast throw.
        /// </summary>
        private void AtualizarMargem()
        {
            if (_paramHabilitarMargemAtualizarFator == "SIM" && (GlobalUsuario.Usuario.AcessoCamposCustos == "Editar"))
            {
                // Example: cost 80 and sale 100 give 100 * 100 / 80 = 125, minus 100, which is a
                // margin of 25. A cost of 0 or less gives margin 0 instead of dividing by zero.
                edtMargem.EditValue = ((decimal)edtCustoValor.EditValue > 0) ? ((((decimal)edtVendaValor.EditValue * 100) / (decimal)edtCustoValor.EditValue) - 100) : 0;
                (bsItens.DataSource as Itens).Margem = (decimal)edtMargem.EditValue;
            }
        }

        /// <summary>
        /// Recomputes the sale value from cost and margin, the inverse of AtualizarMargem, under
        /// the same switch and access check. Example: cost 80 and margin 25 give 80 + 80 * 0.25 =
        /// 100, which matches the margin example.
        /// </summary>
        private void AtualizarFator()
        {
            if (_paramHabilitarMargemAtualizarFator == "SIM" && (GlobalUsuario.Usuario.AcessoCamposCustos == "Editar"))
            {
                edtVendaValor.EditValue = (decimal)edtCustoValor.EditValue + ((decimal)edtCustoValor.EditValue * ((decimal)edtMargem.EditValue / 100));
                (bsItens.DataSource as Itens).VendaValor = (decimal)edtVendaValor.EditValue;
            }
        }

        private void edtCustoValor_Leave(object sender, EventArgs e)
        {

        }

        private void edtMargem_Leave(object sender, EventArgs e)
        {
            // Leaving the margin editor recomputes the sale value, so the margin is kept and the
            // price follows it.
            AtualizarFator();
        }

        private void edtVendaValor_Leave(object sender, EventArgs e)
        {
            // Leaving the sale editor recomputes the margin, so the price is kept and the margin
            // follows it.
            AtualizarMargem();
            // Runs outside the switch check, so the sale value is copied to edtEstoqueCusto on
            // every leave.
            edtEstoqueCusto.Value = edtVendaValor.Value;
        }

        private void AtualizarValoresFrete()
        {

        }

        private void edtValorEntregaTonSeco_Leave(object sender, EventArgs e)
        {
            AtualizarValoresFrete();
        }

        private void edtValorEntregaTonMolhado_Leave(object sender, EventArgs e)
        {
            AtualizarValoresFrete();
        }

        private void lkpGrupos1_Leave(object sender, EventArgs e)
        {
            // Resolves the typed text only when the editor is enabled and editable. A text with no
            // match sets Gr1Handle to null and clears the editor; a match rewrites the text to its
            // Handle_Nome.
            if (lkpGrupos1.Enabled == true && lkpGrupos1.Properties.ReadOnly == false)
            {
                Grupos1 obj = LookupGrupos.LookupGrupos1HandleNome<Grupos1>(lkpGrupos1, "Handle_Nome");
                (bsItens.DataSource as Itens).Gr1Handle = obj;
                lkpGrupos1.Text = (obj != null ? obj.Handle_Nome : "");
                // Only a group 1 change calls HabilitarDesabilitarValores; the group 2 and 3
                // handlers do not.
                HabilitarDesabilitarValores();
            }
        }

        private void lkpGrupos2_Leave(object sender, EventArgs e)
        {
            // Same resolution as group 1, writing Gr2Handle.
            if (lkpGrupos2.Enabled == true && lkpGrupos2.Properties.ReadOnly == false)
            {
                Grupos2 obj = LookupGrupos.LookupGrupos2HandleNome<Grupos2>(lkpGrupos2, "Handle_Nome");
                (bsItens.DataSource as Itens).Gr2Handle = obj;
                lkpGrupos2.Text = (obj != null ? obj.Handle_Nome : "");
            }
        }

        private void lkpGrupos3_Leave(object sender, EventArgs e)
        {
            // Same resolution as group 1, writing Gr3Handle.
            if (lkpGrupos3.Enabled == true && lkpGrupos3.Properties.ReadOnly == false)
            {
                Grupos3 obj = LookupGrupos.LookupGrupos3HandleNome<Grupos3>(lkpGrupos3, "Handle_Nome");
                (bsItens.DataSource as Itens).Gr3Handle = obj;
                lkpGrupos3.Text = (obj != null ? obj.Handle_Nome : "");
            }
        }

        private void lkpGrupos4_Leave(object sender, EventArgs e)
        {

        }

        private void lkpGrupos5_Leave(object sender, EventArgs e)
        {

        }

        private void lkpGrupos6_Leave(object sender, EventArgs e)
        {

        }

        private void AtualizarGridPessoasFornecedores()
        {
            // Clearing DataSource first makes the grid rebind even though the same list instance
            // is assigned back, so added or replaced entries appear.
            bsPessoasProdutos.DataSource = null;
            bsPessoasProdutos.DataSource = _pessoasProdutos;
        }

        private void btnIncluirFornecedor_Click(object sender, EventArgs e)
        {
            // Keeps opening the insert dialog while each one returns OK, so several suppliers can
            // be added in a row. Cancel, a failed validation (which returns None) or an exception
            // ends the loop; the exception is passed on to the caller.
            _continuaInclusao = true;
            while (_continuaInclusao)
            {
                try
                {
                    var result = this.ExecutarManutencaoPessoasProduto(OperationForm.Insert);
                    _continuaInclusao = result == System.Windows.Forms.DialogResult.OK;
                }
                catch (Exception ex)
                {
                    _continuaInclusao = false;
                    throw ex;
                }
            }
        }

        private System.Windows.Forms.DialogResult ExecutarManutencaoPessoasProduto(OperationForm op = OperationForm.None)
        {
            System.Windows.Forms.DialogResult result = System.Windows.Forms.DialogResult.None;
            // When ValidarCampos fails, no dialog opens and None is returned.
            if (ValidarCampos())
            {
                // An item whose Handle is still 0 is saved before it is passed to the supplier
                // dialog.
                if ((bsItens.DataSource as Itens).Handle == 0)
                    Save();

                using (var frm = new FormManPessoasProdutos())
                {
                    frm.item = bsItens.DataSource as Itens;
                    frm.Operation = op;
                    frm.ShowDialog();

                    // The dialog's DialogResult decides whether its record is copied back into
                    // _pessoasProdutos.
                    result = frm.DialogResult;

                    if (result == DialogResult.OK)
                    {
                        // The list is created the first time a dialog returns OK.
                        if (_pessoasProdutos == null)
                            _pessoasProdutos = new List<Entity.PessoasProdutos>();
                        if (op == OperationForm.Insert)
                        {
                            // Adds the object held by the dialog's own binding source, not a copy
                            // made here.
                            _pessoasProdutos.Add(frm.bsPessoasProdutos.DataSource as PessoasProdutos);
                        }
                        else
                        {
                            // For any operation other than Insert, the entry equal to the grid's
                            // current row is replaced in place. IndexOf gives -1 when that row is
                            // not in the list, and the indexer then throws
                            // ArgumentOutOfRangeException.
                            var index = _pessoasProdutos.IndexOf(bsPessoasProdutos.Current as PessoasProdutos);
                            _pessoasProdutos[index] = frm.bsPessoasProdutos.DataSource as PessoasProdutos;
                        }

                        AtualizarGridPessoasFornecedores();
                    }
                }
            }

            return result;
        }

        private void btnAlterarFornecedor_Click(object sender, EventArgs e)
        {

        }

        private void btnExcluirFornecedor_Click(object sender, EventArgs e)
        {
            // When no row is current or the list is empty, the user is asked to select a record.
            if (bsPessoasProdutos.Current != null && _pessoasProdutos.Count > 0)
            {
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaExclusaoRegistro))
                {

                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void edtCotData_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            // Only a DateTime value is copied to CotacaoData; null or any other type leaves the
            // bound date unchanged.
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsItens.DataSource as Itens).CotacaoData = (DateTime)e.Value;
        }

        private void lkpTribFormula_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The Plus button opens the formula search. When donotlookup is set, nothing was
            // selected and the text stays as it is; otherwise the selected "handle" is written as
            // text. Focus then goes back to the editor, so its Leave handler resolves that text
            // when the user moves on.
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesTributacaoFormula pesTributacaoFormula = new FormPesTributacaoFormula())
                {
                    pesTributacaoFormula.ShowDialog();
                    object handle = ((!pesTributacaoFormula.donotlookup)) ? pesTributacaoFormula.GetValueSelectedByFieldName("handle") : null;
                    if ((handle != null))
                    {
                        lkpTribFormula.Text = handle.ToString();
                    }
                }
                lkpTribFormula.Focus();
            }
        }

        private void lkpTribFormula_Leave(object sender, EventArgs e)
        {
            // Resolves the formula only when the editor is enabled and editable. No match sets
            // _tributacaoFormula to null, clears the text and leaves the CFOP fields untouched. A
            // match fills the CFOP fields from one of two parameters.
            if (lkpTribFormula.Enabled == true && lkpTribFormula.Properties.ReadOnly == false)
            {
                _tributacaoFormula = new LookupTributacaoFormula().LookupTribFormulaCodigoDescricao<TributacaoFormula>(lkpTribFormula, "Handle_Descricao");
                lkpTribFormula.Text = (_tributacaoFormula != null ? _tributacaoFormula.Handle_Descricao : "");
                if (_tributacaoFormula != null)
                {
                    // Tratamento para Substitui o CFOP
                    if (_tributacaoFormula.NcontribIcmsSubstTrib == true)
                    {
                        // A formula marked NcontribIcmsSubstTrib takes its CFOP from
                        // TRIBUTACAO_NCM_CFOP_SUBSTITUICAO. An empty parameter or an unknown code
                        // clears both CFOP fields, warns the user and returns focus to the formula
                        // editor.
                        CodFiscal objcfop = !string.IsNullOrEmpty(_paramTribNcmCfopSubst) ? new CfopBLL().getDadosCfopPorCfop(_paramTribNcmCfopSubst) : null;
                        edtTribCfop.Text = (objcfop != null ? objcfop.Cfop : "");
                        edtTribCfopDesc.Text = (objcfop != null ? objcfop.Descricao : "");

                        if (objcfop == null)
                        {
                            ControlMessage.ShowMessage("Atenção!\nNão foi encontrado o CFOP de Substituição para Tributação por NCM.\nVerifique a configuração do parâmetro 'ITENS / TRIBUTACAO_NCM_CFOP_SUBSTITUICAO'");
                            lkpTribFormula.Focus();
                        }
                    }
                    else
                    {
                        // Any other formula takes its CFOP from TRIBUTACAO_NCM_CFOP, with the same
                        // clearing, warning and refocus when the code is missing or not found.
                        CodFiscal objcfop = !string.IsNullOrEmpty(_paramTribNcmCfop) ? new CfopBLL().getDadosCfopPorCfop(_paramTribNcmCfop) : null;
                        edtTribCfop.Text = (objcfop != null ? objcfop.Cfop : "");
                        edtTribCfopDesc.Text = (objcfop != null ? objcfop.Descricao : "");
                        if (objcfop == null)
                        {
                            ControlMessage.ShowMessage("Atenção!\nNão foi encontrado o CFOP para Tributação por NCM.\nVerifique a configuração do parâmetro 'ITENS / TRIBUTACAO_NCM_CFOP'");
                            lkpTribFormula.Focus();
                        }
                    }
                }
            }
        }

        private void edtTribCfop_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Same search pattern as the formula button, reading the "cfop" field of the selected
            // row.
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesCodFiscal pesCodFiscal = new FormPesCodFiscal())
                {
                    pesCodFiscal.ShowDialog();
                    object cfop = ((!pesCodFiscal.donotlookup)) ? pesCodFiscal.GetValueSelectedByFieldName("cfop") : null;
                    if ((cfop != null))
                    {
                        edtTribCfop.Text = cfop.ToString();
                    }
                }
                edtTribCfop.Focus();
            }
        }

        private void edtTribCfop_Leave(object sender, EventArgs e)
        {
            // This handler runs without the enabled and read-only check used elsewhere. When
            // nothing matches, the typed code and the description are left as they are.
            var obj = new LookupCfop().LookupCodFiscal<CodFiscal>(edtTribCfop, "Cfop_Descricao");

            if (obj != null)
            {
                edtTribCfop.Text = obj.Cfop;
                edtTribCfopDesc.Text = obj.Descricao;
            }
        }

        private void AtualizarCamposTributacaoNCM()
        {
            // Locks the formula editor, its second button and its tab stop first; only the
            // no-match branch below may unlock them.
            lkpTribFormula.Properties.ReadOnly = true;
            lkpTribFormula.Properties.Buttons[1].Enabled = false;
            lkpTribFormula.TabStop = false;

            // Looks up NCM taxation for the classification text and the current branch FilHandle;
            // an empty classification skips the query and takes the no-match branch.
            TributacaoNcm tribNcm = (string.IsNullOrEmpty(lkpClasFiscal.Text)) ? null : new TributacaoBLL().getTributacaoNcmPorFilialVenda(lkpClasFiscal.Text, GlobalConfig.Config.FilHandle);
            if (tribNcm != null)
            {
                // A match supplies both the formula and the CFOP pair, and the formula editor
                // stays locked.
                _tributacaoFormula = tribNcm.HandleTributacaoFormula;
                lkpTribFormula.Text = tribNcm.HandleTributacaoFormula.Handle_Descricao;
                edtTribCfop.Text = tribNcm.NcontribCfop;
                edtTribCfopDesc.Text = tribNcm.NcontribCfopDesc;
            }
            else
            {
                // With no match, everything is cleared, and the formula can be picked by hand only
                // when the NFCe module is in use.
                _tributacaoFormula = null;
                lkpTribFormula.Text = "";
                edtTribCfop.Text = "";
                edtTribCfopDesc.Text = "";
                if (ParametrosBLL.getUtilizaModuloNFCe())
                {
                    lkpTribFormula.Properties.ReadOnly = false;
                    lkpTribFormula.Properties.Buttons[1].Enabled = true;
                    lkpTribFormula.TabStop = true;
                }
            }
        }

        private void lkpCtaContabil_Leave(object sender, EventArgs e)
        {
            // Accepts only analytic accounts of plan PlnHandle. Unmatched text leaves both the
            // editor and the current reference unchanged, unlike the group lookups, which set
            // null. This handler writes to bsEnquadramentoItens.Current, while setValoresPadroes
            // writes to DataSource.
            var obj = new LookupPlanoCtas().LookupContasReduzidoDescricaoSomenteAnaliticas<LgPlanoctas>(lkpCtaContabil, "Reduzido_Descricao", GlobalConfig.Config.PlnHandle);
            if (obj != null)
            {
                lkpCtaContabil.Text = obj.Reduzido_Descricao;
                (bsEnquadramentoItens.Current as EnquadramentoItens).LgPctaHandle = obj;
            }
        }

        private void lkpCtaFin_Leave(object sender, EventArgs e)
        {
            // Same as the accounting lookup, but against the financial plan PlnHandleFin, writing
            // LgPctaHandleFin.
            var obj = new LookupPlanoCtas().LookupContasReduzidoDescricaoSomenteAnaliticas<LgPlanoctas>(lkpCtaFin, "Reduzido_Descricao", GlobalConfig.Config.PlnHandleFin);
            if (obj != null)
            {
                lkpCtaFin.Text = obj.Reduzido_Descricao;
                (bsEnquadramentoItens.Current as EnquadramentoItens).LgPctaHandleFin = obj;
            }
        }

        private void lkpCtaFinAV_Leave(object sender, EventArgs e)
        {
            // Financial plan PlnHandleFin, writing LgPctaFinAv.
            var obj = new LookupPlanoCtas().LookupContasReduzidoDescricaoSomenteAnaliticas<LgPlanoctas>(lkpCtaFinAV, "Reduzido_Descricao", GlobalConfig.Config.PlnHandleFin);
            if (obj != null)
            {
                lkpCtaFinAV.Text = obj.Reduzido_Descricao;
                (bsEnquadramentoItens.Current as EnquadramentoItens).LgPctaFinAv = obj;
            }
        }

        private void lkpCtaCtbAV_Leave(object sender, EventArgs e)
        {
            // Accounting plan PlnHandle, writing LgPctaAv.
            var obj = new LookupPlanoCtas().LookupContasReduzidoDescricaoSomenteAnaliticas<LgPlanoctas>(lkpCtaCtbAV, "Reduzido_Descricao", GlobalConfig.Config.PlnHandle);
            if (obj != null)
            {
                lkpCtaCtbAV.Text = obj.Reduzido_Descricao;
                (bsEnquadramentoItens.Current as EnquadramentoItens).LgPctaAv = obj;
            }
        }

        private void lkpCtaFinAP_Leave(object sender, EventArgs e)
        {
            // Financial plan PlnHandleFin, writing LgPctaFinAp.
            var obj = new LookupPlanoCtas().LookupContasReduzidoDescricaoSomenteAnaliticas<LgPlanoctas>(lkpCtaFinAP, "Reduzido_Descricao", GlobalConfig.Config.PlnHandleFin);
            if (obj != null)
            {
                lkpCtaFinAP.Text = obj.Reduzido_Descricao;
                (bsEnquadramentoItens.Current as EnquadramentoItens).LgPctaFinAp = obj;
            }
        }

        private void lkpCtaCtbAP_Leave(object sender, EventArgs e)
        {
            // Accounting plan PlnHandle, writing LgPctaAp.
            var obj = new LookupPlanoCtas().LookupContasReduzidoDescricaoSomenteAnaliticas<LgPlanoctas>(lkpCtaCtbAP, "Reduzido_Descricao", GlobalConfig.Config.PlnHandle);
            if (obj != null)
            {
                lkpCtaCtbAP.Text = obj.Reduzido_Descricao;
                (bsEnquadramentoItens.Current as EnquadramentoItens).LgPctaAp = obj;
            }
        }

        private void lkpHistorico_Leave(object sender, EventArgs e)
        {
            // Resolves the history the same way; unmatched text leaves HisHandle and the editor
            // unchanged.
            var obj = new LookupHistoricos().LookupHistoricoCodigoDescricao<Historicos>(lkpHistorico, "Historico_Descricao");
            if (obj != null)
            {
                lkpHistorico.Text = obj.Historico_Descricao;
                (bsEnquadramentoItens.Current as EnquadramentoItens).HisHandle = obj;
            }
        }

        private void lkpCentroCusto_Leave(object sender, EventArgs e)
        {
            // Runs only when the editor is enabled and editable, and looks up the cost centre in
            // plan PlnHandle.
            if (lkpCentroCusto.Enabled == true && lkpCentroCusto.Properties.ReadOnly == false)
            {
                LgCentcust obj = new LookupCentroCusto().LookupCentroCustoCodigoDescricao<LgCentcust>(lkpCentroCusto, "Codigo_Descricao", GlobalConfig.Config.PlnHandle);
                // A cost centre whose CTipo is "T" is rejected: a message is shown, focus returns
                // to the editor when it can take focus, and LgCcHandle keeps its previous value.
                if ((obj != null) && (obj.CTipo == "T"))
                {
                    ControlMessage.ShowMessage(ResourceMessage.NaoSeraPermitidoLancamentoCtoTitulo);
                    if (lkpCentroCusto.CanFocus)
                        lkpCentroCusto.Focus();
                }
                else
                {
                    (bsEnquadramentoItens.Current as EnquadramentoItens).LgCcHandle = obj;
                    // Any other result is stored, including null for no match, which also clears
                    // the editor text.
                    lkpCentroCusto.Text = (obj != null ? obj.Codigo_Descricao : "");
                }
            }
        }
    }
}
