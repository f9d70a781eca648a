/*
 * Handles the defaults, editor events and save checks of a service-order maintenance form, working
 * on the Os entity held in bsOs.DataSource. setCarregarParametros reads the OS and FATURAMENTO
 * parameters into fields, and setValoresPadroes and atualizarLayout then use them to fill
 * defaults, choose grouped or split billing and pick the layout tab. Lookup editors turn typed
 * text into entities on Validated and write them to the Os. Their Plus buttons open search dialogs
 * that only fill the text, and the Validated handler resolves it. Changing a payment condition
 * rebuilds installments as one Geral list or separate Produto and Serviço lists, depending on
 * chkAgrupar. ValidateBeforeSave then checks discount, dates, installment totals and inactive
 * records.
 */
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Util;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Util;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManOS : FormMan
    {
        #region :: PROCEDIMENTOS ::

        /// <summary>
        /// Derives the status from the dates: a parseable approval date gives "Executando", and any
        /// completion date gives "Concluido". The completion check runs second, so when both dates
        /// are set the order ends as "Concluido". With neither date set, the current status is
        /// kept.
        /// </summary>
        private void SetOSStatus()
        {
            // TryParse writes the parsed value here, but only its boolean result is used.
            DateTime dtAprovacao;
            var temAprovacao =
                edtDataAprovacao.EditValue != null
                    ? DateTime.TryParse(edtDataAprovacao.EditValue.ToString(), out dtAprovacao)
                    : false;
            if (temAprovacao)
                this.lkpStatusOrdem.EditValue = OsStatusBLL.GetOSStatus("Executando").Handle;

            if (this.edtDataConclusao.EditValue != null)
                this.lkpStatusOrdem.EditValue = OsStatusBLL.GetOSStatus("Concluido").Handle;
        }

        #endregion

        #region :: EVENTOS ::

        /// <summary>
        /// Only a positive grand total rebuilds installments, so an empty order creates no parcels.
        /// In split mode the product base is the product total minus its discount plus its
        /// surcharge: for example 500 - 50 + 10 gives 460 under "Produto". In grouped mode the
        /// whole grand total goes under "Geral".
        /// </summary>
        private void lkpCondicao_EditValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToDecimal(edtTotalGeral.Text) > 0)
            {
                if (Desagrupado())
                    setarLista("Produto", CondicoesBLL.getCondicaoPorHandle((int)lkpCondicao.EditValue),
                        (decimal)edtTotalProdutos.EditValue - (bsOs.DataSource as Os).ValorDescontoProduto +
                        (bsOs.DataSource as Os).ValorAcrescimoProduto);
                else
                    setarLista("Geral", CondicoesBLL.getCondicaoPorHandle((int)lkpCondicao.EditValue),
                        (decimal)edtTotalGeral.EditValue);
            }
        }

        /// <summary>
        /// Works like the product handler, but split mode uses the service totals. An empty service
        /// condition text passes a null condition instead of resolving a handle. In grouped mode it
        /// rebuilds the single Geral list from the product condition lkpCondicao, not the service
        /// one.
        /// </summary>
        private void lkpCondicaoServico_EditValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToDecimal(edtTotalServicos.Text) > 0)
            {
                if (Desagrupado())
                    setarLista("Serviço",
                        string.IsNullOrEmpty(lkpCondicaoServico.Text)
                            ? null
                            : CondicoesBLL.getCondicaoPorHandle((int)lkpCondicaoServico.EditValue),
                        (decimal)edtTotalServicos.EditValue - (bsOs.DataSource as Os).ValorDescontoServico +
                        (bsOs.DataSource as Os).ValorAcrescimoServico);
                else
                    setarLista("Geral", CondicoesBLL.getCondicaoPorHandle((int)lkpCondicao.EditValue),
                        (decimal)edtTotalGeral.EditValue);
            }
        }

        /// <summary>
        /// Runs only when the editor is editable. Resolves the typed text to a Tiponota and
        /// rewrites the text as its Handle_Descricao. The result is always assigned to the Os, so a
        /// failed lookup sets HandleTipoNota to null.
        /// </summary>
        private void lkpTipoNota_Validated(object sender, EventArgs e)
        {
            if (lkpTipoNota.Enabled && !lkpTipoNota.Properties.ReadOnly)
            {
                Tiponota tipoNotaSelecionada =
                    new LookupTipoNota().LookupTipoNotaProdutoHandleDescricao<Tiponota>(lkpTipoNota,
                        "Handle_Descricao");
                if (tipoNotaSelecionada != null)
                    lkpTipoNota.Text = tipoNotaSelecionada.Handle_Descricao;

                (bsOs.DataSource as Os).HandleTipoNota = tipoNotaSelecionada;
            }
        }

        /// <summary>
        /// Negative row handles are DevExpress group or special rows, so they are skipped. A row is
        /// coloured by the display text of its check columns. PecaDoCliente is tested after
        /// Garantia, so a row flagged as both ends YellowGreen. A missing column leaves its colour
        /// unchanged.
        /// </summary>
        private void grdvwProduto_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView gvw = sender as GridView;
            if (e.RowHandle >= 0)
            {
                GridColumn gvcGarantia = gvw.Columns["Garantia"];
                GridColumn gvcPecaDoCliente = gvw.Columns["PecaDoCliente"];
                if (gvcGarantia != null)
                {
                    string ck = gvw.GetRowCellDisplayText(e.RowHandle, gvcGarantia);
                    if (ck == "Checked")
                        e.Appearance.BackColor = Color.Salmon;
                }

                if (gvcPecaDoCliente != null)
                {
                    string val = gvw.GetRowCellDisplayText(e.RowHandle, gvcPecaDoCliente);
                    if (val == "Checked")
                        e.Appearance.BackColor = Color.YellowGreen;
                }
            }
        }

        /// <summary>
        /// Returns the handle of the bound Os as the result after persisting.
        /// </summary>
        protected override object AfterPersist()
        {
            return (bsOs.DataSource as Os).Handle;
        }

        /// <summary>
        /// Unlike the product variant, this only rewrites the editor text with Handle_Descricao and
        /// does not assign anything to the Os here.
        /// </summary>
        private void lkpTipoNotaServico_Validated(object sender, EventArgs e)
        {
            if (lkpTipoNotaServico.Enabled && !lkpTipoNotaServico.Properties.ReadOnly)
            {
                Tiponota tipoNotaSelecionada =
                    new LookupTipoNota().LookupTipoNotaServicoHandleDescricao<Tiponota>(lkpTipoNotaServico,
                        "Handle_Descricao");
                if (tipoNotaSelecionada != null)
                    lkpTipoNotaServico.Text = tipoNotaSelecionada.Handle_Descricao;
            }
        }

        /// <summary>
        /// Only the Plus button opens the vendor search. When the dialog returns a selection, its
        /// "handle" value is copied into the editor text. Focus goes back to the editor, so the
        /// lookup in lkpVendedor_Validated resolves that text when the user leaves it.
        /// </summary>
        private void lkpVendedor_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesVendedor frmPesquisa = new FormPesVendedor())
                {
                    frmPesquisa.ShowDialog();
                    object valObject = frmPesquisa.donotlookup ? null : frmPesquisa.GetValueSelectedByFieldName("handle");
                    if (valObject != null)
                        lkpVendedor.Text = valObject.ToString();
                }

                lkpVendedor.Focus();
            }
        }

        /// <summary>
        /// Resolves the text to a Vendedores and always stores it on the Os, so an unmatched text
        /// clears the vendor. On a match the text is rewritten to Handle_Nome.
        /// </summary>
        private void lkpVendedor_Validated(object sender, EventArgs e)
        {
            if (lkpVendedor.Enabled && !lkpVendedor.Properties.ReadOnly)
            {
                Vendedores vendedorSelecionado =
                    LookupVendedor.LookupVendedorPorHandleNome<Vendedores>(lkpVendedor, "Handle_Nome");
                (bsOs.DataSource as Os).HandleVendedor = vendedorSelecionado;
                if (vendedorSelecionado != null)
                    lkpVendedor.Text = vendedorSelecionado.Handle_Nome;
            }
        }

        /// <summary>
        /// Fills a new Os from the loaded parameters, so setCarregarParametros must have run first.
        /// An empty parameter leaves its field untouched. A non-numeric handle parameter makes
        /// Convert.ToInt32 throw.
        /// </summary>
        private void setValoresPadroes()
        {
            (bsOs.DataSource as Os).HandleFiliais = GlobalConfig.Config.FilHandle;
            (bsOs.DataSource as Os).Data = DateTimeUtil.GetDataAtual();
            (bsOs.DataSource as Os).Hora = DateTimeUtil.GetHoraAtual();

            // Setar os valores padrões
            if (_paramCndPagtoProduto != "")
                (bsOs.DataSource as Os).HandleCondicoes =
                    CondicoesBLL.getCondicaoPorHandle(Convert.ToInt32(_paramCndPagtoProduto)) ?? null;
            // Both the product and service note types are looked up through OsBLL by handle.
            if (_paramTipoNotaProduto != "")
                (bsOs.DataSource as Os).HandleTipoNota =
                    OsBLL.GetTipoNotaPorHandle(Convert.ToInt32(_paramTipoNotaProduto)) ?? null;
            if (_paramTipoNotaServico != "")
                (bsOs.DataSource as Os).HandleTipoNotaServico =
                    OsBLL.GetTipoNotaPorHandle(Convert.ToInt32(_paramTipoNotaServico)) ?? null;

            (bsOs.DataSource as Os).FinanceiroAgrupado = _paramAgruparFinanceiro == "SIM" ? true : false;
            // Only an exact "SIM" (the parameter was upper-cased on load) turns on grouped
            // billing.
            this.chkAgrupar.Checked = _paramAgruparFinanceiro == "SIM" ? true : false;

            // With "NÃO" the service condition becomes editable and the user can toggle grouping.
            // Any other value, "SIM" or empty included, locks the checkbox.
            if (_paramAgruparFinanceiro == "NÃO")
            {
                lkpCondicaoServico.Properties.ReadOnly = false;
                chkAgrupar.Enabled = true;
            }
            else
                this.chkAgrupar.Enabled = false;

            // Runs after the ReadOnly setting above, so the default service condition is applied
            // only in split mode.
            if (_paramCndPgtoServico != "" && !lkpCondicaoServico.Properties.ReadOnly)
                (bsOs.DataSource as Os).HandleCondicoesServicos =
                    CondicoesBLL.getCondicaoPorHandle(Convert.ToInt32(_paramCndPgtoServico)) ?? null;
            // If the configured initial status cannot be found, status handle 1 is used instead.
            if (_paramStatusInicial != "")
                (bsOs.DataSource as Os).HandleOsStatus =
                    OsStatusBLL.GetOSStatus(Convert.ToInt32(_paramStatusInicial)) ?? OsStatusBLL.GetOSStatus(1);
            (bsOs.DataSource as Os).Frete = _paramModalidadeFrete != "" ? _paramModalidadeFrete : "9";

            // Caches the branch handle, which requires HandleFiliais to have been set to a
            // non-null branch above.
            _HandleFilial = (bsOs.DataSource as Os).HandleFiliais.Handle;
        }


        /// <summary>
        /// Unlike the vendor lookup, a failed match leaves the previous component on the Os and the
        /// text as typed.
        /// </summary>
        private void lkpComponente_Validated(object sender, EventArgs e)
        {
            if (lkpComponente.Enabled && !lkpComponente.Properties.ReadOnly)
            {
                Componente objSelecionado =
                    new LookupComponente().Lookup<Componente>(lkpComponente, "DescricaoComponente");
                if (objSelecionado != null)
                {
                    lkpComponente.Text = objSelecionado.DescricaoComponente;
                    (bsOs.DataSource as Os).HandleComponente = objSelecionado;
                }
            }
        }

        /// <summary>
        /// The search dialog returns "DescricaoComponente", which matches the field that
        /// lkpComponente_Validated looks up by.
        /// </summary>
        private void lkpComponente_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesComponente frmPesquisa = new FormPesComponente())
                {
                    frmPesquisa.ShowDialog();
                    object val = frmPesquisa.donotlookup ? null : frmPesquisa.GetValueSelectedByFieldName("DescricaoComponente");
                    if (val != null)
                        lkpComponente.Text = val.ToString();
                }

                lkpComponente.Focus();
            }
        }

        /// <summary>
        /// Copies the editor's selected condition to the Os on every validation, with no Enabled or
        /// ReadOnly guard.
        /// </summary>
        private void lkpCondicaoServico_Validated(object sender, EventArgs e)
        {
            (bsOs.DataSource as Os).HandleCondicoesServicos =
                lkpCondicaoServico.GetSelectedObject<Zalneren.Entity.Condicoes>();
        }

        /// <summary>
        /// Grouping makes the service condition read-only, because one Geral list then covers
        /// products and services. The installment list is rebuilt only for a positive grand total.
        /// The percentage Leave handlers run afterwards in every case.
        /// </summary>
        private void chkAgrupar_EditValueChanged(object sender, EventArgs e)
        {
            this.lkpCondicaoServico.Properties.ReadOnly = chkAgrupar.Checked;
            if (Convert.ToDecimal(edtTotalGeral.Text) > 0)
            {
                if (this.chkAgrupar.Checked)
                {
                    this.edtAcrescimoPercentual_Leave(sender, e);
                    this.edtDescontoPercentual_Leave(sender, e);
                }
                setListaParcelas();
            }


            this.edtAcrescimoPercentual_Leave(sender, e);
            this.edtDescontoPercentual_Leave(sender, e);
        }

        /// <summary>
        /// Bills the focused third-party service item in its own transaction. The item is loaded
        /// before the try, and a failure inside billing or commit rolls back and shows the
        /// exception text. After success, the service grid reloads the "Serviço" items of the
        /// current Os so their new state shows.
        /// </summary>
        private void btnFaturarServicoTerceiro_Click(object sender, EventArgs e)
        {
            if (registroFoiSelecionado(this.bsOsServicos, this.grdvwServico))
            {
                int handle = (int)this.grdvwServico.GetFocusedRowCellValue("Handle");
                OsItens os = OsItensBLL.LoadOsItem(handle);
                try
                {
                    new EntityManagerBLL().BeginTransaction();
                    FaturamentoBLL.FaturaServicoExterno(os, GlobalUsuario.Usuario.Login);

                    new EntityManagerBLL().CommitTransaction();
                    os = OsItensBLL.LoadOsItem(handle);

                    bsOsServicos.DataSource =
                        OsBLL.ListItensdaOS(bsOs.Current as Os, "Serviço");
                    ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);
                }
                catch (Exception ex)
                {
                    new EntityManagerBLL().RollBackTransaction();
                    ControlMessage.ShowMessageError(ex.Message);
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Refuses maintenance when the focused service item cannot be loaded or already has
        /// financial records (Financeiro true). Otherwise it returns true.
        /// </summary>
        protected bool ValidarManutencaoItemServico()
        {
            int rowHandle = (int)this.grdvwServico.GetFocusedRowCellValue("Handle");
            OsItens OsItem = OsItensBLL.LoadOsItem(rowHandle);

            if(OsItem == null)
            {
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
                return false;
            }
            else if (OsItem != null)
            {
                if (OsItem.Financeiro)
                {
                    ControlMessage.ShowMessage(string.Format(ResourceMessage.ManutencaoNaoPermitidaRegistroComStatus, "Possui Financeiro"));
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// True when billing is split, meaning chkAgrupar is unchecked.
        /// </summary>
        protected bool Desagrupado()
        {
            return !this.chkAgrupar.Checked;
        }

        /// <summary>
        /// Reverses billing of the focused service item after the user confirms.
        /// Validar_Exclusao_OS returns an empty string when the reversal is allowed. Otherwise the
        /// returned text is shown after a blank line and nothing is changed.
        /// </summary>
        private void btnEstornarServicoTerceiro_Click(object sender, EventArgs e)
        {
            if (registroFoiSelecionado(this.bsOsServicos, this.grdvwServico))
            {
                int handle = (int)this.grdvwServico.GetFocusedRowCellValue("Handle");
                OsItens os = OsItensBLL.LoadOsItem(handle);
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaEstornoRegistro))
                {
                    string msg;
                    string msg2 = new OsBLL().Validar_Exclusao_OS(os.HandleOs.Handle, out msg, os.Handle);
                    if (string.IsNullOrEmpty(msg2))
                    {
                        // The transaction begins before the try, so only the billing removal and
                        // commit are covered by the rollback.
                        new EntityManagerBLL().BeginTransaction();
                        try
                        {
                            FaturamentoBLL.Excluir_Faturamento_OSItem(os, GlobalUsuario.Usuario.Login);

                            new EntityManagerBLL().CommitTransaction();
                            ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);

                            os = OsItensBLL.LoadOsItem(handle);

                            bsOsServicos.DataSource =
                                OsBLL.ListItensdaOS(bsOs.Current as Os, "Serviço");
                        }
                        catch (Exception ex)
                        {
                            new EntityManagerBLL().RollBackTransaction();
                            ControlMessage.ShowMessageError(ex.Message);
                        }

                    }
                    else
                        ControlMessage.ShowMessage(string.Concat(ResourceMessage.NaoFoiPossivelEstornarRegistro, "\n\n", msg2));
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);

        }

        /// <summary>
        /// Runs the checks in order and stops at the first failure. It shows a message and usually
        /// moves focus or the tab to the offending field, then returns false. DESCONTO_OS is the
        /// largest allowed discount percentage, and an empty value is treated as 0, which blocks
        /// any positive discount.
        /// </summary>
        protected override bool ValidateBeforeSave()
        {
            string DescontoOS = new ParametrosBLL().getValorParametro("OS", "DESCONTO_OS");
            if (DescontoOS == "")
                DescontoOS = "0";

            // The item, value and discount checks apply only when getValidarOS returns true. In
            // that case an order with no items or a zero total is refused.
            if (getValidarOS())
            {
                if (bsOsItens.Count > 0)
                {
                    if ((decimal)edtTotalGeral.EditValue > 0)
                    {
                        IList<OsItens> itenslist = (IList<OsItens>)bsOsItens.List;

                        // The reference total leaves out warranty items and customer-supplied
                        // parts, and sums ValorCalculado times Quantidade for the rest.
                        decimal? TotalGeralItens = itenslist.Where(p => !p.Garantia && !p.PecaDoCliente).Select(p => p.ValorCalculado * p.Quantidade).Sum();

                        decimal totalGeralOS = (decimal)edtTotalGeral.EditValue;


                        // Effective discount = 100 - round(total * 100 / reference). For example,
                        // a total of 180 against a reference of 200 gives 90, so 10%. With
                        // DESCONTO_OS of 5 it is rejected. decimal.Round uses banker's rounding,
                        // so 92.5 becomes 92 and gives 8%. A zero reference gives 0%.
                        decimal PorcentagemDesconto = (TotalGeralItens.Value > 0 ?
                                                        new decimal(100) - decimal.Round((totalGeralOS * new decimal(100)) / TotalGeralItens.Value) : 0);

                        if ((PorcentagemDesconto) > Convert.ToDecimal(DescontoOS))
                        {
                            ControlMessage.ShowMessage("Desconto não permitido.");
                            return false;
                        }
                    }
                    else
                    {
                        ControlMessage.ShowMessage("A ordem de serviço não pode ser gravada sem valor !");
                        return false;
                    }
                }
                else
                {
                    ControlMessage.ShowMessage(string.Format("Com o seguinte status : {0} a ordem de serviço deve possuir itens para ser gravada. !", this.lkpStatusOrdem.Text));
                    return false;
                }
            }

            // The second TryParse overwrites dataAux with the Os DataValidade, or with the default
            // DateTime when it fails. So if the editor value does not parse, the editor is filled
            // from the entity's date with the time removed.
            DateTime dataAux = default(DateTime);
            var parse = edtDataValidade.EditValue != null ? DateTime.TryParse(edtDataValidade.EditValue.ToString(), out dataAux) : false;
            var temData = ((bsOs.DataSource as Os).DataValidade.HasValue ? DateTime.TryParse((bsOs.DataSource as Os).DataValidade.ToString(), out dataAux) : false);
            if (!parse)
                edtDataValidade.DateTime = DateTimeUtil.RemoveHoras(dataAux);

            // A missing validity date on the Os also fails here, with the same message as a launch
            // date later than the validity date. The Orçamento tab is then brought forward.
            if (edtData.DateTime > edtDataValidade.DateTime || temData == false)
            {
                ControlMessage.ShowMessage("A Data de Lançamento não pode ser maior que a Data de Validade");
                pgcOrdemServico.SelectedTabPage = tbsOrcamento;
                if (edtDataValidade.CanFocus)
                    edtDataValidade.Focus();
                return false;
            }
            else if (!GlobalConfig.getValidarDataPeriodoLancamento(edtData.DateTime, Operation == OperationForm.Update, "Data da OS"))
            {
                if (edtData.CanFocus)
                    edtData.Focus();
                return false;
            }
            else if (decimal.Round(edtDescontoPercentual.Value, 2) > Convert.ToDecimal(DescontoOS))
            {
                ControlMessage.ShowMessage(ResourceMessage.DescontoBloqueio);
                edtDescontoPercentual.Focus();
                return false;
            }
            else if (!OsBLL.ValidarTotaisParcelas(_listpGeraParcelas, !this.Desagrupado(), (decimal)edtTotalGeral.EditValue, (decimal)edtTotalProdutos.EditValue - (bsOs.DataSource as Os).ValorDescontoProduto + (bsOs.DataSource as Os).ValorAcrescimoProduto, (decimal)edtTotalServicos.EditValue - (bsOs.DataSource as Os).ValorDescontoServico + (bsOs.DataSource as Os).ValorAcrescimoServico))
            {
                ControlMessage.ShowMessage("Existe diferença entre os totais da(s) parcela(s) e os totais da OS.");
                pgcOrdemServico.SelectedTabPage = tbsParcelas;
                if (edtTotalGeral.CanFocus)
                    edtTotalGeral.Focus();
                return false;
            }

            else if (!string.IsNullOrEmpty(lkpVendedor.Text) && (bsOs.DataSource as Os).HandleVendedor.Inativo == 1)
            {
                ControlMessage.ShowMessage(ResourceMessage.VendedorInativo);
                if (lkpVendedor.CanFocus)
                    lkpVendedor.Focus();
                return false;
            }
            else if (!string.IsNullOrEmpty(lkpCondicao.Text) && (bsOs.DataSource as Os).HandleCondicoes.Inativo == true)
            {
                ControlMessage.ShowMessage(ResourceMessage.CondicaoInativa);
                if (lkpCondicao.CanFocus)
                    lkpCondicao.Focus();
                return false;
            }
            else if (!lkpCondicaoServico.Properties.ReadOnly && !string.IsNullOrEmpty(lkpCondicaoServico.Text) && (bsOs.DataSource as Os).HandleCondicoesServicos.Inativo == true)
            {
                ControlMessage.ShowMessage(ResourceMessage.CondicaoInativa);
                if (lkpCondicaoServico.CanFocus)
                    lkpCondicaoServico.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Copies the parsed value to the Os only when it is already a DateTime. Null or any other
        /// type leaves DataPrevisaoEntrega as it was.
        /// </summary>
        private void edtDataPrevisaoEntrega_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null)
            {
                if (e.Value.GetType() == typeof(DateTime))
                {
                    (bsOs.DataSource as Os).DataPrevisaoEntrega = ((DateTime)e.Value);
                }
            }
        }

        #endregion

        /// <summary>
        /// Loads the OS parameters into fields used by setValoresPadroes, atualizarLayout and the
        /// save checks. The grouping, layout, external-number and date-permission values are
        /// upper-cased, so later comparisons against "SIM", "NÃO" and layout names ignore case.
        /// </summary>
        private void setCarregarParametros()
        {
            _paramAgruparFinanceiro = new ParametrosBLL().getValorParametro("OS", "AGRUPAR_FINANCEIRO").ToUpper();
            _paramCndPagtoProduto = new ParametrosBLL().getValorParametro("OS", "CND_PGTO_PADRAO");
            _paramTipoNotaProduto = new ParametrosBLL().getValorParametro("OS", "TIPO_NOTA_OS");
            _paramTipoNotaServico = new ParametrosBLL().getValorParametro("OS", "TIPO_NOTA_OS_SERVICO");
            _paramCndPgtoServico = new ParametrosBLL().getValorParametro("OS", "CND_PGTO_SERVICO");
            _paramStatusInicial = new ParametrosBLL().getValorParametro("OS", "STATUS_INICIAL_OS");

            _paramModeloLayout = new ParametrosBLL().getValorParametro("OS", "MODELO_LAYOUT").ToUpper();

            _paramValidarNExterno = new ParametrosBLL().getValorParametro("OS", "VALIDAR_NUMERO_EXTERNO").ToUpper();
            _paramValidarAlteracaoData = new ParametrosBLL().getValorParametro("OS", "PERMISSAO_GERENTE_ALTERAR_DATA").ToUpper();
            _paramAplicarDescAcrescEm = new ParametrosBLL().getValorParametro("OS", "APLICAR_DESCONTO_ACRESCIMO_EM");
            _paramModalidadeFrete = new ParametrosBLL().getValorParametro("FATURAMENTO", "MODALIDADE_FRETE_PADRAO");
            // FILTRAR_VEICULOS_CLIENTE is read only for the VEICULO layout. Every other layout
            // gets "NÃO".
            _paramFiltrarVeiculosCliente = _paramModeloLayout == "VEICULO" ? new ParametrosBLL().getValorParametro("OS", "FILTRAR_VEICULOS_CLIENTE").ToUpper() : "NÃO";
        }

        /// <summary>
        /// Shows the tab for the configured layout model and disables the other three pages. An
        /// unknown or empty model shows a warning and falls back to the vehicle tab.
        /// </summary>
        private void atualizarLayout()
        {
            if (_paramModeloLayout == "EQUIPAMENTO")
            {
                pgcModeloLayout.SelectedTabPage = this.tabEquipamento;
                tabVeiculo.PageEnabled = false;
                tabVeiculosPlacas.PageEnabled = false;
                tabEquipamentoBalanca.PageEnabled = false;
            }
            else if (_paramModeloLayout == "VEICULO")
            {
                pgcModeloLayout.SelectedTabPage = this.tabVeiculo;
                tabEquipamento.PageEnabled = false;
                tabVeiculosPlacas.PageEnabled = false;
                tabEquipamentoBalanca.PageEnabled = false;
            }
            else if (_paramModeloLayout == "VEICULOS_PLACAS")
            {
                pgcModeloLayout.SelectedTabPage = this.tabVeiculosPlacas;
                tabEquipamento.PageEnabled = false;
                tabVeiculo.PageEnabled = false;
                tabEquipamentoBalanca.PageEnabled = false;
            }
            else if (_paramModeloLayout == "EQUIPAMENTO_BALANCA")
            {
                pgcModeloLayout.SelectedTabPage = this.tabEquipamentoBalanca;
                tabEquipamento.PageEnabled = false;
                tabVeiculo.PageEnabled = false;
                tabVeiculosPlacas.PageEnabled = false;

            }
            else
            {

                ControlMessage.ShowMessage("Atenção, não foi definido o modelo de layout no parâmetro 'OS | MODELO_LAYOUT'");

                pgcModeloLayout.SelectedTabPage = this.tabVeiculo;
                tabEquipamento.PageEnabled = false;
                tabVeiculosPlacas.PageEnabled = false;
                tabEquipamentoBalanca.PageEnabled = false;
            }

            // Tab headers are hidden, so the user cannot switch to another layout.
            pgcModeloLayout.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            // Third-party service billing is unavailable while the licence is expired.
            btnFaturarServicoTerceiro.Enabled = !LicencaBLL.LicencaEstaExpirada(GlobalConfig.ConfigLicenca);

        }

        /// <summary>
        /// The layout is applied when the form is first shown, so the parameters must already be
        /// loaded by then.
        /// </summary>
        private void FormManOS_Shown(object sender, EventArgs e)
        {
            atualizarLayout();
        }

        /// <summary>
        /// The equipment search returns the "serie" field, which lkpEquipSerie_Validated uses for
        /// its lookup.
        /// </summary>
        private void lkpEquipSerie_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesEquipamento frmPesquisa = new FormPesEquipamento())
                {
                    frmPesquisa.ShowDialog();
                    object val = frmPesquisa.donotlookup ? null : frmPesquisa.GetValueSelectedByFieldName("serie");
                    if (val != null)
                        lkpEquipSerie.Text = val.ToString();
                }

                lkpEquipSerie.Focus();
            }
        }

        /// <summary>
        /// Stores the looked-up equipment on the Os, null included. The four detail editors are
        /// cleared first, so an unmatched serial leaves them blank rather than showing the previous
        /// equipment.
        /// </summary>
        private void lkpEquipSerie_Validated(object sender, EventArgs e)
        {
            if (lkpEquipSerie.Enabled && !lkpEquipSerie.Properties.ReadOnly)
            {
                Equipamento objSelecionado = new LookupEquipamento().LookupPorSerie<Equipamento>(lkpEquipSerie,
                    "Serie");
                (bsOs.DataSource as Os).HandleEquipamento = objSelecionado;
                edtEquipDescricao.EditValue = null;
                edtEquipMarca.EditValue = null;
                edtEquipModelo.EditValue = null;
                edtEquipNrPatrimonio.EditValue = null;
                if(objSelecionado != null)
                {
                    edtEquipDescricao.EditValue = objSelecionado.Descricao;
                    // The brand editor is filled only when the equipment has a brand, so it stays
                    // empty otherwise.
                    if (objSelecionado.HandleMarca != null)
                        edtEquipMarca.EditValue = objSelecionado.HandleMarca.Descricao;
                    edtEquipModelo.EditValue = objSelecionado.Modelo;
                    edtEquipNrPatrimonio.EditValue = objSelecionado.Npatrimonio;
                }
                
            }
        }
    }
}
