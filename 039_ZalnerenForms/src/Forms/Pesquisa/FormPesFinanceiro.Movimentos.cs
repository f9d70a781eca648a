/*
 * Drives the actions that act on the document row focused in the search grid (gridViewPes) of the
 * payables/receivables search form. These actions are boletos, compensations, abatements,
 * cancellations, reversals and movement deletion, plus detail tabs for movements, rateios, bank
 * (treasury) data and linked documents. Each action reads the focused row's handle through
 * getHandlePosicionadoNoGridRecPag and reloads the entity from the database before deciding
 * anything. setAtualizarInfoFinanceiroPosicionado fills the shared lists _listMovimentos and
 * _listaDoctosVinculados and then rebinds their grids. Going back to the search tab hides those
 * tabs and empties the lists. Most actions that change data end by calling LoadData with the
 * document handle.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Pesquisa;
using Zalneren.Forms.Util;
using Zalneren.Forms.Util.GerenciadorBoleto;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesFinanceiro : FormPesAbas
    {
        #region Eventos

        /// <summary>
        /// Refuses only a saldo of exactly zero, whereas the compensation and abatement buttons
        /// require Saldo &gt; 0. UtilizaCobreBem, given the document handle, chooses between
        /// handing the job to the external system and opening the standard boleto dialog.
        /// </summary>
        private void barBtnGerarBoleto_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A result of 0 means no data row is focused or the handle cell could not be read as
            // an int.
            int handle = this.getHandlePosicionadoNoGridRecPag();
            if (handle > 0)
            {
                Recpag recpag = new EntityManagerBLL().Load<Recpag>(handle);

                if (recpag.Saldo == 0)
                {
                    ControlMessage.ShowMessage(Properties.ResourceMessage.DocumentoNaoPossuiSaldo);
                }
                else
                {
                    GerenciadorBoletoRecPag ge = new GerenciadorBoletoRecPag();

                    // abrir tela padrão ou sistema externo
                    if (ge.UtilizaCobreBem(recpag.Handle.ToString()))
                    {
                        // gerar boletos Cobre bem
                        SistemasExternos sistema = new SistemasExternos();
                        // Passes the fixed action key, the document handle as text and the current
                        // user's login. Nothing on this form is reloaded afterwards.
                        sistema.ExecutarTradeCobranca("BOLETO_POR_RECPAG", recpag.Handle.ToString(), GlobalUsuario.Usuario.Login);
                    }
                    else
                    {
                        // gerar boletos padrão
                        using (FormUtilGerenciadorBoleto formBol = new FormUtilGerenciadorBoleto(OrigemTelaBoletoEnum.Recpag, recpag.Handle.ToString()))
                        {
                            // Modal and its result is ignored, so the grid is not refreshed after
                            // boleto generation.
                            formBol.ShowDialog();
                        }
                    }
                }
            }
            else
            {
                ControlMessage.ShowMessage(Properties.ResourceMessage.SelecioneUmRegistro);
            }
        }

        #endregion Eventos

        private void FormPesFinanceiro_Shown(object sender, EventArgs e)
        {
            // remover evento Duplo clique, para que o form chamador trate este evento.
            this.gridViewPes.DoubleClick -= new System.EventHandler(this.gridViewPes_DoubleClick);

            // Carregar layout salvo
            grid_LoadConfXml(grdvwMovimentos, grdvwMovimentos.Name);
            grid_LoadConfXml(grdvwRateios, grdvwRateios.Name);

            // Traces as follows: modeloTela 2001 gives the suffix " - Pagar", any other positive
            // value gives " - Receber", and 0 or a negative value adds nothing.
            this.Text = this.Text + (this.modeloTela > 0 ? (this.modeloTela == 2001 ? " - Pagar" : " - Receber") : "");
        }

        /// <summary>
        /// The tab is made visible before it is selected, because a hidden page cannot be selected.
        /// The enquadramento group then gets half the form height, and only after that is the
        /// focused document's data loaded.
        /// </summary>
        private void btnMovimentos_Click(object sender, EventArgs e)
        {
            this.tabMovimento.PageVisible = true;
            this.tabCentral.SelectedTabPage = this.tabMovimento;
            this.grpEnquandramento.Height = this.Height / 2;
            this.setAtualizarInfoFinanceiroPosicionado();
        }

        /// <summary>
        /// Setting both sources to null first turns each assignment into a real change of source.
        /// The grid therefore rebuilds from the list's current contents even when _listMovimentos
        /// is the same object as before.
        /// </summary>
        private void AtualizarGridMovimentos()
        {
            this.bsMovimentos.DataSource = null;
            this.bsMovimentos.DataSource = _listMovimentos;
            this.grdMovimentos.DataSource = null;
            this.grdMovimentos.DataSource = this.bsMovimentos;
        }

        /// <summary>
        /// Reads bsMovimentos.Current, whatever the handler's name suggests. When Current is null
        /// nothing changes, so the panels keep showing the previous movement.
        /// </summary>
        private void bsEnquadramento_PositionChanged(object sender, EventArgs e)
        {
            if (this.bsMovimentos.Current != null)
            {
                // Operation codes 1 and 6 show the rateios group, and every other code shows the
                // treasury group instead. Exactly one of the two is visible.
                this.grpRateios.Visible = (((Movimentos)this.bsMovimentos.Current).Operacao.Codigo == 1 || ((Movimentos)this.bsMovimentos.Current).Operacao.Codigo == 6);
                this.grpTesouraria.Visible = !this.grpRateios.Visible;

                if (this.grpRateios.Visible)
                {
                    // A null result clears the rateios grid rather than leaving the previous
                    // movement's rateios on screen.
                    IList<Rateios> listRatCtr = new FinanceiroBLL().ListRateiosPorMovimento((Movimentos)this.bsMovimentos.Current);
                    if (listRatCtr != null)
                    {
                        this.bsRateios.DataSource = listRatCtr;
                        // The grid is bound to the list itself (bsRateios.DataSource), not to the
                        // BindingSource object.
                        this.grdRateios.DataSource = this.bsRateios.DataSource;
                    }
                    else
                    {
                        this.bsRateios.DataSource = null;
                        this.grdRateios.DataSource = this.bsRateios.DataSource;
                    }
                }
                else
                {
                    // Only the first bank movement of this list is shown by setDadosTesouraria.
                    IList<MovBanco> listMovBco = new FinanceiroBLL().ListMovimentacaoBancariaPorMovto(((Movimentos)this.bsMovimentos.Current).Handle);
                    setDadosTesouraria(listMovBco);
                }
            }
        }

        /// <summary>
        /// With no focused row, recpag stays null, so labels and editors are blanked. The two lists
        /// are not reloaded in that case and the grids are rebound to whatever they already hold.
        /// </summary>
        private void setAtualizarInfoFinanceiroPosicionado()
        {
            Recpag recpag = null;

            int handle = this.getHandlePosicionadoNoGridRecPag();

            if (handle > 0)
            {
                recpag = new EntityManagerBLL().Load<Recpag>(handle);

                // Movements and linked documents are both loaded from the same freshly loaded
                // Recpag.
                this._listMovimentos = new FinanceiroBLL().ListMovimentosPorFinanceiro(recpag);
                this._listaDoctosVinculados = new FinanceiroBLL().ListDoctosVinculados(recpag);
            }

            setLabelFinanceiro(recpag);
            setDadosDoctosVinculados(recpag);
            this.AtualizarGridMovimentos();
            this.AtualizarGridDoctosVinculados();
        }

        private void setLabelFinanceiro(Recpag recpag)
        {
            if (recpag != null)
            {
                //## Enquadramento
                lblRpControle.Text = recpag.Handle.ToString();
                lblRpData.Text = DateTimeUtil.DateTimeToStr(recpag.Data);
                lblRpDocto.Text = recpag.Documento;
                lblRpDigito.Text = recpag.Digito;
                lblRpDocParc.Text = recpag.Docparc;
                // Pads the installment count to three digits, so 5 becomes "005" and 12 becomes
                // "012". Zero or a negative count shows an empty label.
                lblRpQuantParc.Text = recpag.QuantParc > 0 ? recpag.QuantParc.ToString().PadLeft(3, '0') : "";
                lblRpDtVenc.Text = DateTimeUtil.DateTimeToStr(recpag.DtVenc);
                // Value and saldo use default ToString, so formatting follows the current culture.
                lblRpValor.Text = recpag.Valor.ToString();
                lblRpSaldo.Text = recpag.Saldo.ToString();
            }
            else
            {
                lblRpControle.Text = string.Empty;
                lblRpData.Text = string.Empty;
                lblRpDocto.Text = string.Empty;
                lblRpDigito.Text = string.Empty;
                lblRpDocParc.Text = string.Empty;
                lblRpQuantParc.Text = string.Empty;
                lblRpDtVenc.Text = string.Empty;
                lblRpValor.Text = string.Empty;
                lblRpSaldo.Text = string.Empty;
            }
        }

        /// <summary>
        /// Shows only lista[0], so a non-null list must hold at least one element. A null list
        /// blanks every treasury label and skips the document lookup.
        /// </summary>
        private void setDadosTesouraria(IList<MovBanco> lista)
        {
            IList<Recpag> list = null;

            if (lista != null)
            {
                // Finds every document settled by this bank movement. The count is used below to
                // warn when the movement is shared.
                list = new FinanceiroBLL().getListRecpagPorMbaHandle(lista[0]);

                //## Tesouraria
                lblMovBanco.Text = lista[0].BanHandle != null ? lista[0].BanHandle.Handle_Nome : "";
                lblMovControle.Text = lista[0].Handle.ToString();
                lblMovData.Text = DateTimeUtil.DateTimeToStr(lista[0].Data);
                lblMovValor.Text = lista[0].Valor.ToString();
                lblMovES.Text = lista[0].ES;
                lblMovHistorico.Text = lista[0].HisComplemento;
                lblMovDoc.Text = lista[0].Documento;
                lblMovCheque.Text = lista[0].Cheque;
            }
            else
            {
                lblMovBanco.Text = string.Empty;
                lblMovControle.Text = string.Empty;
                lblMovData.Text = string.Empty;
                lblMovValor.Text = string.Empty;
                lblMovES.Text = string.Empty;
                lblMovHistorico.Text = string.Empty;
                lblMovDoc.Text = string.Empty;
                lblMovCheque.Text = string.Empty;
            }

            // The notice appears only when two or more documents share the movement. For handles
            // 10, 12 and 15 it reads "Este movimento pertence a 3 documentos (10, 12, 15)."
            if (list != null && list.Count > 1)
            {
                string handlersRecpag = string.Empty;
                foreach (Recpag item in list)
                {
                    // Adds a separator before every handle except the first, so there is no
                    // leading or trailing comma.
                    if (!string.IsNullOrEmpty(handlersRecpag)) { handlersRecpag += ", "; }

                    handlersRecpag += item.Handle.ToString();
                }

                lblMovDoctosBaixados.Text = string.Format("Este movimento pertence a {0} documentos ({1}).", list.Count, handlersRecpag);
            }
            else
            {
                lblMovDoctosBaixados.Text = string.Empty;
            }
        }

        /// <summary>
        /// Both account buttons share AbrirTelaAlterarConta and differ only in the literal they
        /// pass.
        /// </summary>
        private void btnMovAlterarContaFin_Click(object sender, EventArgs e)
        {
            this.AbrirTelaAlterarConta("Financeira");
        }

        private void btnMovAlterarContaCtb_Click(object sender, EventArgs e)
        {
            this.AbrirTelaAlterarConta("Contábil");
        }

        protected override void Delete(object value)
        {
            // The value is cast straight to int, so it must be the document handle. A false result
            // ends silently, with no message.
            bool excluiu = new FinanceiroBLL().ExcluirFinanceiro((int)value);
            if (excluiu) { ControlMessage.ShowMessageInformation(Properties.ResourceMessage.ProcessoExecutadoComSucesso); }
        }

        /// <summary>
        /// Only the movement with the highest Sequencia may be deleted, and never sequence 1. With
        /// sequences 1, 2 and 3 only 3 qualifies, and a document holding only sequence 1 allows
        /// none. An empty list does nothing and shows no message.
        /// </summary>
        private void btnMovExcluir_Click(object sender, EventArgs e)
        {
            // Se o Handle tiver Selecionado e é o ultimo.
            if (this._listMovimentos != null && this._listMovimentos.Any())
            {
                // Max runs over the in-memory list loaded for the document, not over the database.
                int lastSeq = Convert.ToInt32(this._listMovimentos.Select(p => p.Sequencia).Max());

                int handle = 0;
                // The Count check keeps the cast of Current from running on an empty binding
                // source.
                if (this.bsMovimentos != null && this.bsMovimentos.Count > 0) { handle = ((Movimentos)this.bsMovimentos.Current).Handle; }

                if (handle > 0)
                {
                    // Reloads the movement so that Sequencia, RPOrigem and Tipo come from the
                    // stored record rather than the grid.
                    Movimentos movimento = new EntityManagerBLL().Load<Movimentos>(handle);
                    if (movimento != null && movimento.Sequencia != 1 && movimento.Sequencia == lastSeq)
                    {
                        if (ControlMessage.ShowMessageConfirmation("Deseja excluir o movimento ?"))
                        {
                            // A movement with RPOrigem > 0 needs a second confirmation, and
                            // declining it aborts the whole deletion.
                            if (movimento.RPOrigem > 0 && !ControlMessage.ShowMessageConfirmation("Existem outros movimentos vinculados a esta baixa.\nDeseja excluí-los ?"))
                            {
                                return;
                            }

                            if (movimento.Tipo == "Subst.Docto")
                            {
                                // For substitution movements, a linked substitution record
                                // triggers a third confirmation naming its handle. When none
                                // exists, no extra prompt appears.
                                var rs = new FinanceiroBLL().getRpSubstituicaoPorRecPag(movimento.RPHandle);
                                if (rs != null && !ControlMessage.ShowMessageConfirmation("ATENÇÃO!\n\nEste Movimento tem ligação com a Substituição de Documentos(" + rs.Handle.ToString() + "),\ncaso o mesmo seja excluído toda a Substituição de Documentos também será desfeita.\n\nDeseja prosseguir com a exclusão ?"))
                                {
                                    return;
                                }
                            }

                            // Excluir Movimento.
                            new FinanceiroBLL().ExcluirMovimentos(movimento.RPHandle.Handle, Convert.ToInt32(movimento.Sequencia), GlobalUsuario.Usuario.Login);

                            // Atualizar Grid.
                            this.LoadData(movimento.RPHandle.Handle);
                        }
                    }
                    else { ControlMessage.ShowMessage("Movimento não pode ser excluído. Verifique!"); }
                }
            }
        }

        /// <summary>
        /// Returning to the search tab hides the detail tabs and empties the shared lists in place.
        /// The next opening repopulates them through setAtualizarInfoFinanceiroPosicionado.
        /// </summary>
        private void tabCentral_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // remover grid da tab inserir e consulta.
            if (this.tabMovimento.PageVisible && this.tabCentral.SelectedTabPage == this.tabPes)
            {
                this.tabMovimento.PageVisible = false;
                // Clear empties the same list objects the binding sources hold, so stale rows are
                // not shown if a tab is reopened before reloading.
                if (this._listMovimentos != null && this._listMovimentos.Any()) { this._listMovimentos.Clear(); }
            }

            if (this.tabDoctosVinculados.PageVisible && this.tabCentral.SelectedTabPage == this.tabPes)
            {
                this.tabDoctosVinculados.PageVisible = false;
                if (this._listaDoctosVinculados != null && this._listaDoctosVinculados.Any()) { this._listaDoctosVinculados.Clear(); }
            }
        }

        private void btnMovEstorno_Click(object sender, EventArgs e)
        {
            int handle = 0;
            if (this.bsMovimentos != null && this.bsMovimentos.Count > 0) { handle = ((Movimentos)this.bsMovimentos.Current).Handle; }

            if (handle > 0)
            {
                // Only operation codes 2 and 3 may be reversed, which the message calls partial
                // and total settlement.
                Movimentos movimentos = new EntityManagerBLL().Load<Movimentos>(Convert.ToInt32(handle));
                if (movimentos.Operacao.Codigo == 2 ||
                    movimentos.Operacao.Codigo == 3)
                {
                    // Opens the payment screen in reversal mode (true) for the movement's
                    // document. The grid is reloaded whatever the dialog outcome.
                    this.AbrirTelaPagtoRecbto(movimentos.RPHandle, true);

                    // Atualizar Grid.
                    this.LoadData(movimentos.RPHandle.Handle);
                }
                else { ControlMessage.ShowMessage("Será permitido estornar quando a operação for igual a 'Baixa Parcial' ou 'Baixa Total'."); }
            }
        }

        private void btnMovCancelamento_Click(object sender, EventArgs e)
        {
            int handle = 0;
            if (this.bsMovimentos != null && this.bsMovimentos.Count > 0) { handle = ((Movimentos)this.bsMovimentos.Current).Handle; }

            if (handle > 0)
            {
                Movimentos movimentos = new EntityManagerBLL().Load<Movimentos>(handle);
                // Cancellation needs a positive saldo on the movement's document, not on the
                // document focused in the search grid.
                if (movimentos != null && movimentos.RPHandle.Saldo > 0)
                {
                    // Collects the handles of any remittance batch entries tied to this document.
                    List<int> rl = new EntityManagerBLL().Consultar<LoteRp>(c => c.RPHandle.Handle == movimentos.RPHandle.Handle).Select(s => s.Handle).ToList();
                    if (rl != null && rl.Any())
                    {
                        // Only a warning: cancellation still opens after the user dismisses it.
                        ControlMessage.ShowMessage(string.Format("O documento financeiro ({0}) possui lote de remessa preparado.\r\nVerifique!!!", movimentos.RPHandle.Handle));
                    }

                    using (FormRotFinCancelamento formCanel = new FormRotFinCancelamento())
                    {
                        formCanel.financeiro = movimentos.RPHandle;
                        // Reloads only when the cancellation dialog returns OK.
                        if (formCanel.ShowDialog() == DialogResult.OK)
                        {
                            // Atualizar grid.
                            this.LoadData(movimentos.RPHandle.Handle);
                        }
                    }
                }
                else { ControlMessage.ShowMessage(Properties.ResourceMessage.DocumentoNaoPossuiSaldo); }
            }
        }

        #region ### Menu de Grupo ###
        /// <summary>
        /// Saves under the view's Name, the same key FormPesFinanceiro_Shown loads with, so each
        /// grid keeps its own layout.
        /// </summary>
        private void mniGridMovtosSalvarLayout_Click(object sender, EventArgs e)
        {
            // Salvar Layout.
            grid_SaveConfXml(this.grdvwMovimentos, this.grdvwMovimentos.Name);
        }

        /// <summary>
        /// Removes the configuration stored under the same key that FormPesFinanceiro_Shown loads.
        /// </summary>
        private void mniGridMovtosRestaurarLayout_Click(object sender, EventArgs e)
        {
            // Resetar Layout.
            grid_DeleteConfXml(this.grdvwMovimentos.Name);
        }
        private void mniGridRateiosSalvarLayout_Click(object sender, EventArgs e)
        {
            // Salvar Layout.
            grid_SaveConfXml(this.grdvwRateios, this.grdvwRateios.Name);
        }
        private void mniGridRateiosRestaurarLayout_Click(object sender, EventArgs e)
        {
            // Resetar Layout.
            grid_DeleteConfXml(this.grdvwRateios.Name);
        }

        #endregion
        /// <summary>
        /// Shared by the three compensation buttons, which pass "Enc.Cta", "Adiant" or "Cheque" as
        /// tipo. The search is reloaded on the document only when the dialog returns OK.
        /// </summary>
        public void AbrirTelaCompensacao(Recpag recpag, string tipo)
        {
            using (FormRotFinCompensarDoctos formRot = new FormRotFinCompensarDoctos())
            {
                formRot.financeiro = recpag;
                formRot.tipo = tipo;
                if (formRot.ShowDialog() == DialogResult.OK)
                {
                    // Atualizar Grid.
                    this.LoadData(recpag.Handle);
                }
            }
        }
        /// <summary>
        /// Needs a focused row and a positive saldo. Zero or negative saldo shows the no-balance
        /// message.
        /// </summary>
        private void barBtnCompEncontroContas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int handle = this.getHandlePosicionadoNoGridRecPag();
            if (handle > 0)
            {
                Recpag recpag = new EntityManagerBLL().Load<Recpag>(handle);

                if (recpag.Saldo > 0)
                {
                    this.AbrirTelaCompensacao(recpag, "Enc.Cta");
                }
                else
                {
                    ControlMessage.ShowMessage(Properties.ResourceMessage.DocumentoNaoPossuiSaldo);
                }
            }
            else
            {
                ControlMessage.ShowMessage(Properties.ResourceMessage.SelecioneUmRegistro);
            }
        }

        /// <summary>
        /// Same checks as the account-offset button, differing only in the tipo it passes.
        /// </summary>
        private void barBtnCompAdtoFornecedores_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int handle = this.getHandlePosicionadoNoGridRecPag();
            if (handle > 0)
            {
                Recpag recpag = new EntityManagerBLL().Load<Recpag>(handle);

                if (recpag.Saldo > 0)
                {
                    this.AbrirTelaCompensacao(recpag, "Adiant");
                }
                else
                {
                    ControlMessage.ShowMessage(Properties.ResourceMessage.DocumentoNaoPossuiSaldo);
                }
            }
            else
            {
                ControlMessage.ShowMessage(Properties.ResourceMessage.SelecioneUmRegistro);
            }
        }

        /// <summary>
        /// Same checks again, with "Cheque" as the compensation type.
        /// </summary>
        private void barBtnCompChequesPre_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int handle = this.getHandlePosicionadoNoGridRecPag();
            if (handle > 0)
            {
                Recpag recpag = new EntityManagerBLL().Load<Recpag>(handle); 
                
                if (recpag.Saldo > 0)
                {
                    this.AbrirTelaCompensacao(recpag, "Cheque");
                }
                else
                {
                    ControlMessage.ShowMessage(Properties.ResourceMessage.DocumentoNaoPossuiSaldo);
                }
            }
            else
            {
                ControlMessage.ShowMessage(Properties.ResourceMessage.SelecioneUmRegistro);
            }
        }
        /// <summary>
        /// Abatement works on temporary copies. The document and its movements are copied into
        /// tempFin and its temporary movements, and the user edits them in an insert-mode dialog
        /// limited by the document saldo. On OK the document's audit fields are saved, the edited
        /// temporaries are written back, and the abatement titles are updated.
        /// </summary>
        private void btnMovAbatimento_Click(object sender, EventArgs e)
        {
            int handle = this.getHandlePosicionadoNoGridRecPag();
            if (handle > 0)
            {
                Recpag recpag = new EntityManagerBLL().Load<Recpag>(handle);

                if (recpag.Saldo > 0)
                {
                    #region coleta de dados
                    IList<Movimentos> listImputacoesRecPag = new FinanceiroBLL().ListMovimentosPorFinanceiro(recpag);
                    TempFinanceiro tempFin = new TempFinanceiro();
                    IList<TempFinanceiroMovto> listTempMovto = new List<TempFinanceiroMovto>();

                    // The new, empty tempFin and listTempMovto go in with the document and its
                    // movements. tempFin then keys the dialog, the later reread and the final
                    // deletion.
                    FinanceiroBLL.setFinanceiroParaTemporarias(recpag, listImputacoesRecPag, tempFin, listTempMovto);
                    #endregion
                    // The try starts only after the temporaries exist, so finally removes them on
                    // cancel, on success and on any exception.
                    try
                    {
                        #region preenchimento da temporária
                        using (FormManFinTempMovimentos formMov = new FormManFinTempMovimentos { _tempFin = tempFin, KeyValue = null, _saldoDocumento = recpag.Saldo, _abatimento = true, Operation = OperationForm.Insert })
                        {
                            #region atualiza sistema
                            if (formMov.ShowDialog() == DialogResult.OK)
                            {
                                // Auditoria de transacao
                                recpag.AUsu = GlobalUsuario.Usuario.Login;
                                recpag.AData = DateTimeUtil.RemoveHoras(DateTime.Now);
                                recpag.AHora = DateTimeUtil.RemoveData(DateTime.Now);
                                new EntityManagerBLL().Clear();
                                new EntityManagerBLL().UpdateAutoTransaction(recpag, recpag.Handle);

                                // Rereads the temporary movements, because the dialog changed them
                                // in storage through tempFin.
                                listTempMovto = new FinanceiroBLL().ListTempMovimentosPorFinanceiro(tempFin);

                                // Takes the highest temporary sequence, so sequences 1, 2 and 4
                                // give 4. Max throws InvalidOperationException on an empty list,
                                // and finally still removes the temporaries.
                                int maxIndex = listTempMovto.Select(m => (int)m.Sequencia).Max();

                                FinanceiroBLL.setTemporariasParaFinanceiro(recpag, listImputacoesRecPag, tempFin, listTempMovto, GlobalUsuario.Usuario.Login);

                                // Ação para atualização dos TITULOS do abatimento.
                                FinanceiroBLL.pFinanceiro_Atualizar_Abatimentos(recpag.Handle, false, tempFin.Handle, maxIndex, GlobalUsuario.Usuario.Login);

                                // Reloads before the success message, so the grid is current when
                                // the message appears.
                                this.LoadData(recpag.Handle);

                                ControlMessage.ShowMessageInformation(Properties.ResourceMessage.ProcessoExecutadoComSucesso);
                            }
                            #endregion
                        }
                        #endregion
                    }
                    finally
                    {
                        FinanceiroBLL.ExcluirTemporaria(tempFin);
                    }
                }
                else
                {
                    ControlMessage.ShowMessage(Properties.ResourceMessage.DocumentoNaoPossuiSaldo);
                }
            }
            else
            {
                ControlMessage.ShowMessage(Properties.ResourceMessage.SelecioneUmRegistro);
            }
        }
        private void btnMenu_Click(object sender, EventArgs e)
        {
            this.btnMenu.ShowDropDown();
        }
        private void btnCompensacao_Click(object sender, EventArgs e)
        {
            this.btnCompensacao.ShowDropDown();
        }
        /// <summary>
        /// The handle is read before the dialog so the search can reload on the same document
        /// afterwards. It may be 0 because no selection is required. _visaoChequePre is passed to
        /// the dialog.
        /// </summary>
        private void btnPrepararBaixas_Click(object sender, EventArgs e)
        {
            int handle = this.getHandlePosicionadoNoGridRecPag();
            using (FormRotFinPreparaBaixaDoctos frm = new FormRotFinPreparaBaixaDoctos())
            {
                frm.VisaoChequePre = _visaoChequePre;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // atualizar consulta
                    this.LoadData(handle);
                }
            }
        }
        /// <summary>
        /// Uses the same flow as the movements button, showing and selecting the tab before loading
        /// the focused document.
        /// </summary>
        private void barBtnDoctoVinculados_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.tabDoctosVinculados.PageVisible = true;
            this.tabCentral.SelectedTabPage = this.tabDoctosVinculados;
            this.setAtualizarInfoFinanceiroPosicionado();
        }
        /// <summary>
        /// Applies the same null-then-assign rebinding as AtualizarGridMovimentos, for the
        /// linked-documents list.
        /// </summary>
        private void AtualizarGridDoctosVinculados()
        {
            this.bsDoctosVinculados.DataSource = null;
            this.bsDoctosVinculados.DataSource = this._listaDoctosVinculados;
            this.gridDoctosVinculados.DataSource = null;
            this.gridDoctosVinculados.DataSource = this.bsDoctosVinculados;
        }
        private void setDadosDoctosVinculados(Recpag recpag)
        {
            if (recpag != null)
            {
                edtDoctoControle.EditValue = recpag.Handle;
                edtDoctoValor.EditValue = recpag.Valor;
                edtDoctoNF.EditValue = recpag.NotaNumero;
                edtDoctoConta.EditValue = recpag.Conta;
                edtDoctoSaldo.EditValue = recpag.Saldo;
                // A null NtaHandle shows as 0, and a null person shows as an empty string.
                edtDoctoControleNta.EditValue = recpag.NtaHandle.HasValue ? recpag.NtaHandle : 0;
                edtDoctoParc.EditValue = recpag.QuantParc;
                edtDocto.EditValue = recpag.Documento;
                edtDoctoPessoa.EditValue = recpag.PesHandle != null ? recpag.PesHandle.Codigo_Nome : "";
            }
            else
            {
                // Clearing writes string.Empty even into editors that otherwise receive numbers.
                edtDoctoControle.EditValue = string.Empty;
                edtDoctoValor.EditValue = string.Empty;
                edtDoctoNF.EditValue = string.Empty;
                edtDoctoConta.EditValue = string.Empty;
                edtDoctoSaldo.EditValue = string.Empty;
                edtDoctoControleNta.EditValue = string.Empty;
                edtDoctoParc.EditValue = string.Empty;
                edtDocto.EditValue = string.Empty;
                edtDoctoPessoa.EditValue = string.Empty;
            }
        }
        public override void AfterBtnDeleteClick()
        {
            // Reads the focused handle after the deletion and reloads with it, so it can name a
            // row that no longer exists.
            int handle = this.getHandlePosicionadoNoGridRecPag();
            this.LoadData(handle);
        }
        
        /// <summary>
        /// Returns 0 with no focused data row, and also when the "handle" cell is DBNull or not an
        /// int. The cast's exception is swallowed, so callers can only test for handle &gt; 0.
        /// </summary>
        private int getHandlePosicionadoNoGridRecPag()
        {
            DataRow rowSelecionada = this.gridViewPes.GetFocusedDataRow();
            int handle = 0;

            try
            {
                handle = rowSelecionada != null ? (int)this.gridViewPes.GetFocusedRowCellValue("handle") : 0;
            }
            catch (Exception)
            {
            }
            return handle;
        }
        /// <summary>
        /// Works the same way for the "nta_handle" column, so a document without an nta handle
        /// reads as 0.
        /// </summary>
        private int getNtaHandlePosicionadoNoGridRecPag()
        {
            DataRow rowSelecionada = this.gridViewPes.GetFocusedDataRow();
            int ntaHandle = 0;

            try
            {
                ntaHandle = rowSelecionada != null ? (int)this.gridViewPes.GetFocusedRowCellValue("nta_handle") : 0;
            }
            catch (Exception)
            {
            }
            return ntaHandle;
        }

        private void bbiAlterarGrupoGerencial_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void AtualizarLayout()
        {
            // Each button can only be disabled here, never re-enabled. One already disabled stays
            // disabled, and an enabled one stays enabled only when _origemFinanceiro.Item2 is 0.
            if (this.btnInsert.Enabled) { this.btnInsert.Enabled = this._origemFinanceiro.Item2 == 0; }
            if (this.btnFiltro.Enabled) { this.btnFiltro.Enabled = this._origemFinanceiro.Item2 == 0; }
        }

        private void FormPesFinanceiro_Load(object sender, EventArgs e)
        {
            this.AtualizarLayout();
        }

        private void btnVoltarDocumento_Click(object sender, EventArgs e)
        {
            // Selecting tabPes fires tabCentral_SelectedPageChanged, which hides the detail tabs
            // and clears their lists.
            this.tabCentral.SelectedTabPage = this.tabPes;
        }

        private void btnVoltarDocto2_Click(object sender, EventArgs e)
        {
            // Same as the other back button, so both detail tabs return through the same cleanup
            // path.
            this.tabCentral.SelectedTabPage = this.tabPes;
        }

        private void bbiEmissoes_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int handle = this.getHandlePosicionadoNoGridRecPag();

            if (handle > 0)
            {
                using (FormPesRecPagEmissao formRecPag = new FormPesRecPagEmissao())
                {
                    // The handle reaches the emission search through its field before ShowDialog.
                    // Nothing is reloaded afterwards.
                    formRecPag._handleRecPag = handle;

                    formRecPag.ShowDialog();
                }
            }
            else
            {
                ControlMessage.ShowMessage(Properties.ResourceMessage.SelecioneUmRegistro);
            }

        }
    }
}
