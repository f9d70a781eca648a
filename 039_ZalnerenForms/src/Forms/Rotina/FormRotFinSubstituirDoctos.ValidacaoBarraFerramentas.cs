/*
 * Drives the document-substitution routine of this form: it loads and groups movements for the
 * chosen records, builds the installments from a payment condition, and rebinds the three grids.
 * It also validates the header fields and runs the confirmation. State is shared through the
 * fields _listRecpag, _listSubstMovto, _listTempMovtos and _listpGeraParcelas, and through the
 * TempFinanceiro held in bsTempFin.DataSource, which the lookups, the validation and the
 * confirmation all read. Confirmation only proceeds after ValidarCampos passes. It then saves a
 * substitution batch and its temporary records, generates the substitution, and stamps the chosen
 * carga on the results, all inside one EntityManagerBLL transaction. The toolbar, grid menus and
 * lookup buttons feed these steps.
 */
using DevExpress.XtraGrid.Columns;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotFinSubstituirDoctos : FormBase
    {
        #region Métodos

        /// <summary>
        /// Rebuilds the movement lists from _listRecpag, so that list must already be loaded. The
        /// grouping call takes the list the first call just produced, so the two lines must stay in
        /// this order. If bsTempFin.DataSource is not a TempFinanceiro, the `as` cast passes null
        /// to the grouping call.
        /// </summary>
        private void AtualizarMovimentos()
        {
            _listSubstMovto = new FinanceiroBLL().getListMovimentosSubstituicao(_listRecpag);
            _listTempMovtos = new FinanceiroBLL().getListMovimentosAgrupados(_listSubstMovto, bsTempFin.DataSource as TempFinanceiro);

            AtualizarGridMovimentos();
        }

        private void AtualizarParcelas()
        {
            // Recalculates the current installments against the informed total. The unboxing cast
            // requires EditValue to hold a decimal; a null value throws a NullReferenceException.
            _listpGeraParcelas = new p_Gera_ParcelasBLL().setAtualizarListaParcelas(_listpGeraParcelas, (decimal)edtTotalInformado.EditValue, 0);

            AtualizarGridParcelas();
        }

        /// <summary>
        /// Rebinds the records grid to _listRecpag.
        /// </summary>
        private void AtualizarGridRecpag()
        {
            // Clearing the DataSource before reassigning it makes the binding and the grid rebind
            // even when the same list instance is assigned again. Without this, in-place changes
            // to the list might not be shown.
            bsRecPag.DataSource = null;
            bsRecPag.DataSource = _listRecpag;

            grdRecpag.DataSource = null;
            grdRecpag.DataSource = bsRecPag;
        }

        /// <summary>
        /// Rebinds the grouped movements grid to _listTempMovtos, clearing first for the same
        /// reason as AtualizarGridRecpag.
        /// </summary>
        private void AtualizarGridMovimentos()
        {
            bsTempFinMovto.DataSource = null;
            bsTempFinMovto.DataSource = _listTempMovtos;

            grdTempFinMovto.DataSource = null;
            grdTempFinMovto.DataSource = bsTempFinMovto;
        }

        /// <summary>
        /// Rebinds the installments grid to _listpGeraParcelas, using the same clear-then-assign
        /// pattern.
        /// </summary>
        private void AtualizarGridParcelas()
        {
            bsTempFinParcela.DataSource = null;
            bsTempFinParcela.DataSource = _listpGeraParcelas;

            grdTempFinParcela.DataSource = null;
            grdTempFinParcela.DataSource = bsTempFinParcela;
        }

        /// <summary>
        /// Regenerates the installment list from scratch, only when both a condition and an
        /// informed total are present; otherwise the current list and grid are left as they are.
        /// </summary>
        private void setListaParcelas()
        {
            if (lkpCondicao.Text != string.Empty && edtTotalInformado.EditValue != null)
            {
                DateTimeUtil.RemoveHoras(edtData.DateTime);
                // The condition handle comes from the lookup's EditValue, which must hold a boxed
                // int. The entity is fetched by that handle and its Handle is then passed on. The
                // date passed in has its time part removed.
                _listpGeraParcelas = p_Gera_ParcelasBLL.getParcelas(CondicoesBLL.getCondicaoPorHandle((int)lkpCondicao.EditValue).Handle, (decimal)edtTotalInformado.EditValue, DateTimeUtil.RemoveHoras(edtData.DateTime), string.Empty, 0);
                // Overwrites every generated installment's Data with the form date, so all
                // installments end up sharing that one date whatever getParcelas computed. A null
                // list skips the loop but still rebinds the grid.
                if (_listpGeraParcelas != null)
                    foreach (p_Gera_Parcelas c in _listpGeraParcelas)
                        c.Data = edtData.DateTime;

                AtualizarGridParcelas();
            }
        }

        /// <summary>
        /// Deletes the TempFinanceiro only when it has been persisted (Handle &gt; 0). A new one
        /// with Handle 0, or a DataSource of any other type, is left alone.
        /// </summary>
        private void ExcluirTempFinanceiro()
        {
            if (bsTempFin.DataSource is TempFinanceiro && (bsTempFin.DataSource as TempFinanceiro).Handle > 0)
                new EntityManagerBLL().DeleteAutoTransaction(bsTempFin.DataSource as TempFinanceiro);
        }

        /// <summary>
        /// Checks the fields in a fixed order and stops at the first failure. It shows a message,
        /// moves focus to the offending control when that control can take it, and returns false.
        /// It returns true only when every check passes.
        /// </summary>
        private bool ValidarCampos()
        {
            if (_listRecpag == null || _listRecpag.Count == 0)
            {
                ControlMessage.ShowMessage(ResourceMessage.NaoExistemRegistrosParaProcessar);
                return false;
            }

            if (string.IsNullOrEmpty(edtData.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Data"));
                if (edtData.CanFocus) edtData.Focus();
                return false;
            }

            // The period check receives its own parameters, and this method shows no message for
            // it; it only refocuses the date field before failing.
            if (!GlobalConfig.getValidarDataPeriodoLancamento(edtData.DateTime, false, ""))
            {
                if (edtData.CanFocus) edtData.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(lkpFilial.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Filial"));
                if (lkpFilial.CanFocus) lkpFilial.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(lkpTipoDocto.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Tipo Documento"));
                if (lkpTipoDocto.CanFocus) lkpTipoDocto.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(lkpTipoDoctoMov.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Tipo Documento Movimentos"));
                if (lkpTipoDoctoMov.CanFocus) lkpTipoDoctoMov.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(lkpPessoa.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Pessoa"));
                if (lkpPessoa.CanFocus) lkpPessoa.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(lkpPesConta.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Conta"));
                if (lkpPesConta.CanFocus) lkpPesConta.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(lkpAcrescimo.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Acréscimo"));
                if (lkpAcrescimo.CanFocus) lkpAcrescimo.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(lkpBanco.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Banco"));
                if (lkpBanco.CanFocus) lkpBanco.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(lkpPortador.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Portador"));
                if (lkpPortador.CanFocus) lkpPortador.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(lkpHistorico.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Histórico"));
                if (lkpHistorico.CanFocus) lkpHistorico.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(lkpCondicao.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Condição"));
                if (lkpCondicao.CanFocus) lkpCondicao.Focus();
                return false;
            }
            else if (!string.IsNullOrEmpty(lkpCondicao.Text) && (bsTempFin.DataSource as TempFinanceiro).CndHandle.Inativo)
            {
                ControlMessage.ShowMessage(ResourceMessage.CondicaoInativa);
                if (lkpCondicao.CanFocus) lkpCondicao.Focus();
                return false;
            }

            if (!string.IsNullOrEmpty(lkpBanco.Text) && (bsTempFin.DataSource as TempFinanceiro).BanHandle.Inativo)
            {
                ControlMessage.ShowMessage(ResourceMessage.BancoInativo);
                if (lkpBanco.CanFocus) lkpBanco.Focus();
                return false;
            }

            // An empty text and a value of zero both count as missing. A selected total of 0.00
            // therefore fails here even though the field is filled.
            if (string.IsNullOrEmpty(edtTotalSelecionado.Text) || (decimal)edtTotalSelecionado.EditValue == 0)
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Total Selecionado"));
                return false;
            }

            if (string.IsNullOrEmpty(edtTotalInformado.Text) || (decimal)edtTotalInformado.EditValue == 0)
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Total Informado"));
                if (edtTotalInformado.CanFocus) edtTotalInformado.Focus();
                return false;
            }

            // Installment validation runs only when there is at least one installment; a null or
            // empty list passes this step.
            if (_listpGeraParcelas != null && _listpGeraParcelas.Count > 0 && !p_Gera_ParcelasBLL.ValidaParcelas(_listpGeraParcelas))
            {
                ControlMessage.ShowMessage(ResourceMessage.ValorParcelaNegativo);
                return false;
            }

            // The person checks run only when the TempFinanceiro references a person. A blocked
            // person is reported before an inactive one, so a person who is both gets the blocked
            // message.
            if ((bsTempFin.DataSource as TempFinanceiro).PesHandle != null)
            {
                if ((bsTempFin.DataSource as TempFinanceiro).PesHandle.Bloqueado)
                {
                    ControlMessage.ShowMessage(ResourceMessage.NaoSeraPermitidaOperacaoComPessoaBloqueada);
                    if (lkpPessoa.CanFocus) lkpPessoa.Focus();
                    return false;
                }

                if (!(bsTempFin.DataSource as TempFinanceiro).PesHandle.Ativo)
                {
                    ControlMessage.ShowMessage(ResourceMessage.NaoSeraPermitidaOperacaoComPessoaInativa);
                    if (lkpPessoa.CanFocus) lkpPessoa.Focus();
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Resolves the person handle from lkpPessoa.Text, reading the part before the first '|' as
        /// the person code. For example, "123|NAME" gives the code 123, which is looked up through
        /// PessoasBLL. Empty text or a non-integer first part returns 0, which
        /// lkpPesConta_ButtonClick treats as "no person".
        /// </summary>
        private int getHandlePessoaLookup()
        {
            if (!string.IsNullOrEmpty(lkpPessoa.Text))
            {
                string[] vStrCodigoNome = new string[0];
                vStrCodigoNome = lkpPessoa.Text.Split('|');

                if (Validacao.IsInteger(vStrCodigoNome[0]))
                    return Convert.ToInt32(new PessoasBLL().GetHandlePessoaPorCodigo(Convert.ToInt32(vStrCodigoNome[0].Trim())));
                else
                    return 0;
            }
            else
                return 0;
        }

        /// <summary>
        /// Writes the given marker into the AuxProc column of every data row the view counts, from
        /// row handle 0 to DataRowCount-1. It restores the previously focused row and then
        /// recalculates the selected totals. Confirmation later keeps only records whose AuxProc is
        /// "SIM".
        /// </summary>
        private void MarcarRegistros(string marcar)
        {
            GridColumn vColunaAuxProc = grdvwRecpag.Columns.ColumnByFieldName("AuxProc");
            int vIntHandle = grdvwRecpag.FocusedRowHandle;

            for (int r = grdvwRecpag.DataRowCount, i = 0; i < r; i++)
                grdvwRecpag.SetRowCellValue(i, vColunaAuxProc, marcar);

            grdvwRecpag.FocusedRowHandle = vIntHandle;

            AtualizarTotaisRecpagSelecionados();
        }

        #endregion Métodos

        #region Eventos

        #region Barra de Ferramentas

        /// <summary>
        /// Reloads the records only when the filter dialog closes with OK; cancelling keeps the
        /// current list.
        /// </summary>
        private void btnFiltrarRecpag_Click(object sender, EventArgs e)
        {
            using (FormFiltroRotFinSubstituirDoctos vFrmFiltro = new FormFiltroRotFinSubstituirDoctos())
            {
                vFrmFiltro.ShowDialog();

                if (vFrmFiltro.DialogResult == DialogResult.OK)
                    LoadData(true);
            }
        }

        /// <summary>
        /// Opens the financial consultation for the focused record, but only when a list is loaded
        /// and the focused row has a positive Handle.
        /// </summary>
        private void btnConsultarRecpag_Click(object sender, EventArgs e)
        {
            if (_listRecpag != null)
            {
                int vHandle = 0;

                // A null cell value, when no row is focused, gives 0 and nothing is consulted.
                vHandle = Convert.ToInt32(grdvwRecpag.GetFocusedRowCellValue("Handle"));

                if (vHandle > 0)
                {
                    // Loads the entity first, so a handle that no longer exists in the database
                    // opens nothing.
                    Recpag vRecpag = new EntityManagerBLL().Load<Entity.Recpag>(vHandle);

                    if (vRecpag != null)
                        FinanceiroUtil.ConsultarFinanceiro(vRecpag.Handle);
                }
            }
        }

        /// <summary>
        /// Runs the substitution once validation passes. It saves the batch and the temporaries,
        /// generates the substitution, then assigns the chosen carga to each resulting record and
        /// its movements. After that it commits, saves the entry settings and closes the form with
        /// OK. Any exception in these steps rolls back vBll's transaction and shows the error, and
        /// the form stays open.
        /// </summary>
        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (ValidarCampos())
            {
                var vBll = new EntityManagerBLL();
                vBll.BeginTransaction();

                try
                {
                    ControlMessage.ShowMessageWait("Preparando a Substituição dos Documentos...");
                    try
                    {
                        // Saves the substitution batch for all loaded records and their movements.
                        // The returned handle identifies the batch for the generation and for the
                        // carga query below.
                        _HandleRpSubstituicao = new FinanceiroBLL().SubstDoctos_SalvarLoteSubstituicao(bsTempFin.DataSource as TempFinanceiro, _listRecpag, _listSubstMovto, GlobalUsuario.Usuario.Login);
                        // Only records marked "SIM" in AuxProc are saved as temporaries, so
                        // marking through MarcarRegistros or the grid decides what is substituted.
                        _HandleTempFinanceiro = new FinanceiroBLL().SubstDoctos_SalvarTemporarias(bsTempFin.DataSource as TempFinanceiro, _listTempMovtos, _listpGeraParcelas, _listRecpag.Where(w => w.AuxProc == "SIM").ToList());
                    }
                    finally
                    {
                        // The finally block closes the wait message even when saving throws,
                        // before the catch below shows the error.
                        ControlMessage.CloseMessageWait();
                    }

                    ControlMessage.ShowMessageWait("Gerando a Substituição dos Documentos ...");
                    try
                    {
                        // Generation needs both handles saved above and the movement document
                        // type, so it must run after the saving block.
                        FinanceiroBLL.GerarSubstituicaoDoctos(_HandleRpSubstituicao, _HandleTempFinanceiro, _TipoDoctoMov.Handle, GlobalUsuario.Usuario.Login);


                        #region Alterar os movimentos gravado e os contas a pagar/receber pela carga selecionado na tela

                        // Selects this batch's substitution rows with Tipo "D"; each one refers to
                        // a record through RPHandle.
                        var vlistaRecpag_Movimentos = vBll.Consultar<RpSubstituicaoDocto>(c => c.RpsHandle.Handle == this._HandleRpSubstituicao && c.Tipo == "D").ToList();

                        if (vlistaRecpag_Movimentos != null && vlistaRecpag_Movimentos.Any())
                        {
                            foreach (RpSubstituicaoDocto novoRegPag in vlistaRecpag_Movimentos)
                            {
                                var altRegPag = novoRegPag.RPHandle;
                                // Convert.ToInt32 returns 0 for a null EditValue, so with no carga
                                // chosen the records get CarHandle 0.
                                altRegPag.CarHandle = Convert.ToInt32(lkpCarga.EditValue);
                                vBll.UpdateAutoTransaction(altRegPag, altRegPag.Handle);


                                var vListaMovimentos = vBll.Consultar<Movimentos>(c => c.RPHandle.Handle == novoRegPag.RPHandle.Handle);

                                // Movements take the Cargas entity rather than the int. If no
                                // Cargas matches, FirstOrDefault gives null and the movements are
                                // updated with a null carga.
                                var vCarga = vBll.Consultar<Cargas>(c => c.Handle == Convert.ToInt32(lkpCarga.EditValue)).FirstOrDefault();

                                foreach (var movimentos in vListaMovimentos)
                                {
                                    movimentos.CarHandle = vCarga;
                                    vBll.UpdateAutoTransaction(movimentos, movimentos.Handle);
                                }
                            }
                        }

                        #endregion


                    }
                    finally
                    {
                        ControlMessage.CloseMessageWait();
                    }

                    // Commits only after generation and every carga update have finished without
                    // an exception.
                    vBll.CommitTransaction();

                    // Entry settings are saved only after a successful commit.
                    SalvarConfiguracoesLancto();

                    ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);

                    // Setting DialogResult on a form shown as a dialog closes it and reports OK to
                    // the caller.
                    base.DialogResult = DialogResult.OK;
                }
                catch (Exception ex)
                {
                    // Rolls back whatever vBll changed before the failure, then shows the generic
                    // message followed by the exception text.
                    vBll.RollBackTransaction();
                    ControlMessage.ShowMessageError(string.Format("{0}\n\n{1}", ResourceMessage.NaoFoiPossivelGerarFinanceiro, ex.Message));
                }
            }
        }

        /// <summary>
        /// Closes a dialog-shown form with Cancel, without touching any data.
        /// </summary>
        private void btnFechar_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }

        private void btnProcesso_Click(object sender, EventArgs e)
        {
            // Uses the button caption as the step state and passes the caption for the other step.
            // For example, when the caption is "Avançar >>", AtualizarLayout receives "<< Voltar".
            AtualizarLayout(btnProcesso.Text == "Avançar >>" ? "<< Voltar" : "Avançar >>");
        }

        private void btnTodos_Click(object sender, EventArgs e)
        {
            // Marks every counted row as selected for processing.
            MarcarRegistros("SIM");
        }

        private void btnNenhum_Click(object sender, EventArgs e)
        {
            // Clears the processing mark on every counted row.
            MarcarRegistros("NÃO");
        }

        #endregion Barra de Ferramentas

        #region grid Recpag

        /// <summary>
        /// Stores the records view layout under the view's name.
        /// </summary>
        private void mniGridRecPagSalvar_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(grdvwRecpag, grdvwRecpag.Name);
        }

        /// <summary>
        /// Deletes the layout stored under the records view's name.
        /// </summary>
        private void mniGridRecPagRestaurar_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml(grdvwRecpag.Name);
        }

        /// <summary>
        /// Exports the records grid to the chosen file. A name containing ".XLSX" in any letter
        /// case is written as xlsx; every other name, including ".xls", is written as xls. An empty
        /// path, such as a cancelled dialog, exports nothing.
        /// </summary>
        private void mniGridRecPagExportar_Click(object sender, EventArgs e)
        {
            string vArquivo = ControlMessage.ShowSaveFileDialog(" Documento Microsoft Excel", "Documentos", "Arquivos Excel Xls|*.xls|Arquivos Excel Xlsx|*.xlsx");

            if (!string.IsNullOrEmpty(vArquivo))
            {
                if (vArquivo.ToUpper().Contains(".XLSX"))
                    grdRecpag.ExportToXlsx(vArquivo);
                else
                    grdRecpag.ExportToXls(vArquivo);
            }
        }

        #endregion grid Recpag

        #region grid TempFinMovto

        /// <summary>
        /// Stores the movements view layout under its name.
        /// </summary>
        private void mniGridTempFinMovtoSalvar_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(grdvwTempFinMovto, grdvwTempFinMovto.Name);
        }

        /// <summary>
        /// Deletes the movements view's stored layout.
        /// </summary>
        private void mniGridTempFinMovtoRestaurar_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml(grdvwTempFinMovto.Name);
        }

        /// <summary>
        /// Exports the movements grid, choosing xlsx or xls by the same file-name test as the
        /// records export.
        /// </summary>
        private void mniGridTempFinMovtoExportar_Click(object sender, EventArgs e)
        {
            string vArquivo = ControlMessage.ShowSaveFileDialog(" Documento Microsoft Excel", "Movimentos", "Arquivos Excel Xls|*.xls|Arquivos Excel Xlsx|*.xlsx");

            if (!string.IsNullOrEmpty(vArquivo))
            {
                if (vArquivo.ToUpper().Contains(".XLSX"))
                    grdTempFinMovto.ExportToXlsx(vArquivo);
                else
                    grdTempFinMovto.ExportToXls(vArquivo);
            }
        }

        #endregion grid TempFinMovto

        #region grid TempFinParcela

        /// <summary>
        /// Stores the installments view layout under its name.
        /// </summary>
        private void mniGridTempFinParcelaSalvar_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(grdvwTempFinParcela, grdvwTempFinParcela.Name);
        }

        /// <summary>
        /// Deletes the installments view's stored layout.
        /// </summary>
        private void mniGridTempFinParcelaRestaurar_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml(grdvwTempFinParcela.Name);
        }

        /// <summary>
        /// Exports the installments grid, choosing the format by the same file-name test as the
        /// other exports.
        /// </summary>
        private void mniGridTempFinParcelaExportar_Click(object sender, EventArgs e)
        {
            string vArquivo = ControlMessage.ShowSaveFileDialog(" Documento Microsoft Excel", "Parcelas", "Arquivos Excel Xls|*.xls|Arquivos Excel Xlsx|*.xlsx");

            if (!string.IsNullOrEmpty(vArquivo))
            {
                if (vArquivo.ToUpper().Contains(".XLSX"))
                    grdTempFinParcela.ExportToXlsx(vArquivo);
                else
                    grdTempFinParcela.ExportToXls(vArquivo);
            }
        }

        #endregion grid TempFinParcela

        #region ExpressLookup

        #region Cabecalho

        /// <summary>
        /// Only the Plus button opens the branch search. The selected "handle" is written to the
        /// lookup's Text unless the search form reports donotlookup. Focus returns to the lookup
        /// whether or not something was chosen.
        /// </summary>
        private void lkpFilial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (Zalneren.Forms.Forms.Pesquisa.FormPesFiliais vFrmSelect = new Zalneren.Forms.Forms.Pesquisa.FormPesFiliais())
                {
                    vFrmSelect.ShowDialog();

                    object valor = vFrmSelect.donotlookup == false ? vFrmSelect.GetValueSelectedByFieldName("handle") : null;

                    if (valor != null)
                        lkpFilial.Text = valor.ToString();
                }
                lkpFilial.Focus();
            }
        }

        /// <summary>
        /// Opens the document-type search and writes the chosen "descricao" into the lookup's Text.
        /// </summary>
        private void lkpTipoDocto_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (Zalneren.Forms.Forms.Pesquisa.FormPesTipoDocumento vFrmSelect = new Zalneren.Forms.Forms.Pesquisa.FormPesTipoDocumento())
                {
                    vFrmSelect.ShowDialog();

                    object valor = vFrmSelect.donotlookup == false ? vFrmSelect.GetValueSelectedByFieldName("descricao") : null;

                    if (valor != null)
                        lkpTipoDocto.Text = valor != null ? valor.ToString() : "";
                }
                lkpTipoDocto.Focus();
            }
        }

        /// <summary>
        /// Uses the same document-type search as lkpTipoDocto but fills the movements document-type
        /// lookup, which confirmation later uses for the generation.
        /// </summary>
        private void lkpTipoDoctoMov_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (Zalneren.Forms.Forms.Pesquisa.FormPesTipoDocumento vFrmSelect = new Zalneren.Forms.Forms.Pesquisa.FormPesTipoDocumento())
                {
                    vFrmSelect.ShowDialog();

                    object valor = vFrmSelect.donotlookup == false ? vFrmSelect.GetValueSelectedByFieldName("descricao") : null;

                    if (valor != null)
                        lkpTipoDoctoMov.Text = valor != null ? valor.ToString() : "";
                }
                lkpTipoDoctoMov.Focus();
            }
        }

        /// <summary>
        /// Opens the person search with the inactive checkbox hidden and an empty person type. The
        /// chosen "nome" is written to Text, and _HandlePessoa is reset to 0 whenever a new person
        /// is picked.
        /// </summary>
        private void lkpPessoa_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesPessoas vFrmSelect = new FormPesPessoas() { tipoPessoa = "" })
                {
                    vFrmSelect.chkInativos.Visible = false;
                    vFrmSelect.ShowDialog();
                    object valor = vFrmSelect.donotlookup == false ? vFrmSelect.GetValueSelectedByFieldName("nome") : null;


                    if (valor != null)
                    {
                        lkpPessoa.Text = valor.ToString();
                        _HandlePessoa = 0;
                    }
                }
                lkpPessoa.Focus();
            }
        }

        /// <summary>
        /// Reloads the full Condicoes list into the lookup after the dialog closes. This ensures
        /// the lookup's source is current before the selected handle is written to its Text.
        /// </summary>
        private void lkpCondicao_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (Zalneren.Forms.Forms.Pesquisa.FormPesCondicoes vFrmSelect = new Zalneren.Forms.Forms.Pesquisa.FormPesCondicoes())
                {
                    vFrmSelect.ShowDialog();

                    lkpCondicao.SetDataSource(new EntityManagerBLL().List<Condicoes>(), "Handle_Descricao", "Handle");

                    object valor = vFrmSelect.donotlookup == false ? vFrmSelect.GetValueSelectedByFieldName("handle") : null;

                    if (valor != null)
                        lkpCondicao.Text = valor.ToString();
                }
                lkpCondicao.Focus();
            }
        }

        /// <summary>
        /// Requires a person resolvable through getHandlePessoaLookup before anything else, so any
        /// button press without one only shows the prompt. With a person and the Plus button, it
        /// lists that person's accounts with Vendedor false.
        /// </summary>
        private void lkpPesConta_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            int vHandlePessoa = getHandlePessoaLookup();

            if (vHandlePessoa == 0)
            {
                ControlMessage.ShowMessage("Informe antes a Pessoa.");
                if (lkpPessoa.CanFocus) lkpPessoa.Focus();
            }
            else
            {
                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
                {
                    FormPesLgPessoasPlanoCtas vFrmSelect = new FormPesLgPessoasPlanoCtas() { HandlePessoa = vHandlePessoa.ToString(), Vendedor = false };

                    vFrmSelect.ShowDialog();
                    object valor = vFrmSelect.donotlookup == false ? vFrmSelect.GetValueSelectedByFieldName("handle_conta") : null;
                    vFrmSelect.Dispose();

                    if (valor != null)
                    {
                        lkpPesConta.Text = valor.ToString();
                        // Both Text and EditValue receive the account handle. The matching
                        // LgPlanoctas entity is loaded into the TempFinanceiro, so the bound
                        // entity matches the chosen account.
                        lkpPesConta.EditValue = valor;

                        var planoContasPessoas = new EntityManagerBLL().Load<LgPlanoctas>(Convert.ToInt32(valor));
                        (bsTempFin.DataSource as TempFinanceiro).LgPctaHandlePessoa = planoContasPessoas;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the acréscimo search and writes the chosen "descricao" into the lookup's Text.
        /// </summary>
        private void lkpAcrescimo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (Zalneren.Forms.Forms.Pesquisa.FormPesAcrescimos vFrmSelect = new Zalneren.Forms.Forms.Pesquisa.FormPesAcrescimos())
                {
                    vFrmSelect.ShowDialog();

                    object valor = vFrmSelect.donotlookup == false ? vFrmSelect.GetValueSelectedByFieldName("descricao") : null;

                    if (valor != null)
                        lkpAcrescimo.Text = valor != null ? valor.ToString() : "";
                }
                lkpAcrescimo.Focus();
            }
        }

        /// <summary>
        /// Opens the bank search and writes the chosen "nome" into the lookup's Text. Whether the
        /// bank is inactive is checked later in ValidarCampos.
        /// </summary>
        private void lkpBanco_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (Zalneren.Forms.Forms.Pesquisa.FormPesBancos vFrmSelect = new Zalneren.Forms.Forms.Pesquisa.FormPesBancos())
                {
                    vFrmSelect.ShowDialog();

                    object valor = vFrmSelect.donotlookup == false ? vFrmSelect.GetValueSelectedByFieldName("nome") : null;

                    if (valor != null)
                        lkpBanco.Text = valor != null ? valor.ToString() : "";
                }
                lkpBanco.Focus();
            }
        }

        /// <summary>
        /// Opens the portador search and writes the chosen "nome" into the lookup's Text.
        /// </summary>
        private void lkpPortador_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (Zalneren.Forms.Forms.Pesquisa.FormPesPortador vFrmSelect = new Zalneren.Forms.Forms.Pesquisa.FormPesPortador())
                {
                    vFrmSelect.ShowDialog();

                    object valor = vFrmSelect.donotlookup == false ? vFrmSelect.GetValueSelectedByFieldName("nome") : null;

                    if (valor != null)
                        lkpPortador.Text = valor != null ? valor.ToString() : "";
                }
                lkpPortador.Focus();
            }
        }

        #endregion Cabecalho

        #endregion ExpressLookup

        #endregion Eventos
    }
}
