/*
 * Handles the lookup, date, grid and button events of a financial-document entry form, copying
 * each choice into the TempFinanceiro bound through bsTempFin and, for cheque documents, into the
 * RpCheque bound through bsRpCheque. Choosing a person fills in defaults: the person's account,
 * payment condition and cheque issuer data, plus a warning about any advance balance. Condition,
 * total and date changes rebuild the installment list through setListaParcelas. Fields such as
 * _handlePessoa, _handleHistorico, _handleCondicao, _bkpValor and _bkpData hold the last applied
 * value, so each handler redoes its work only when the value really changed. Movements live in
 * _tempMovtos and are persisted through EntityManagerBLL, and an inserted document that was never
 * confirmed is deleted when the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Util;
using Zalneren.Forms.Controls;
using FileHelpers;
using DevExpress.XtraEditors.Controls;
using Nucleo.Forms.Util;
using Zalneren.Forms.Properties;
using Zalneren.Entity.Functions;
using DevExpress.XtraBars;
using Zalneren.Component.Infra.Util;
namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManFinanceiroInc : FormMan
    {

        #region Eventos Form
        /// <summary>
        /// Resolves the typed person and applies its defaults only when the control is editable and
        /// the resolved handle differs from _handlePessoa, so leaving the field again with the same
        /// person does not redo the work. lkpPessoa_EditValueChanging resets _handlePessoa to 0, so
        /// any edit forces the next Leave to reprocess.
        /// </summary>
        private void lkpPessoa_Leave(object sender, EventArgs e)
        {
            if (lkpPessoa.Enabled && !lkpPessoa.Properties.ReadOnly)
            {
                LookupPessoa lookup = new LookupPessoa();

                Pessoas pessoa = null;
                pessoa = lookup.LookupPessoasPorCodigoNome<Pessoas>(lkpPessoa, "Codigo_Nome_Documento", "");

                // A person that is not found maps to 0, which is then stored in _handlePessoa, so
                // the next valid choice is always treated as a change.
                int handlePessoa = (pessoa != null ? pessoa.Handle : 0);

                if (pessoa != null && _handlePessoa != handlePessoa)
                {
                    // The blocked and inactive checks only warn and move focus back; the person is
                    // still assigned and all defaults below are still applied.
                    if (pessoa.Bloqueado)
                    {
                        ControlMessage.ShowMessage(ResourceMessage.PessoaBloqueada);
                        if (lkpPessoa.CanFocus)
                            lkpPessoa.Focus();
                    }

                    if (!pessoa.Ativo)
                    {
                        ControlMessage.ShowMessage(ResourceMessage.PessoaInativa);
                        if (lkpPessoa.CanFocus)
                            lkpPessoa.Focus();
                    }

                    (bsTempFin.DataSource as TempFinanceiro).PesHandle = pessoa;
                    // Other handlers split this text on '|' and convert the first piece to the
                    // person code, so the text is replaced with the lookup's display form that
                    // they rely on.
                    lkpPessoa.Text = pessoa.Codigo_Nome_Documento;

                    //Sugerir a conta da pessoa
                    PessoasLgPlanoctas pessoaPlanoCtas = null;
                    pessoaPlanoCtas = new PessoasBLL().getContaDaPessoaPorTipo(pessoa, "Outros");
                    // When the person has an "Outros" account, the account lookup's search button
                    // handler is invoked instead of filling the account here; otherwise the
                    // account is looked up as CLIENTE for "Receber" and FORNECEDOR for anything
                    // else.
                    if (pessoaPlanoCtas != null && pessoaPlanoCtas.LgPctaHandle != null)
                        lkpPesConta_ButtonClick(sender, new ButtonPressedEventArgs(new EditorButton(ButtonPredefines.Plus)));
                    else
                    {
                        PessoasLgPlanoctas pplanoCtas = null;
                        if (rdgConta.Text == "Receber")
                            pplanoCtas = new PessoasBLL().getContaDaPessoaPorTipo(pessoa, "CLIENTE");
                        else
                            pplanoCtas = new PessoasBLL().getContaDaPessoaPorTipo(pessoa, "FORNECEDOR");

                        if (pplanoCtas != null && pplanoCtas.LgPctaHandle != null)
                        {
                            (bsTempFin.DataSource as TempFinanceiro).LgPctaHandlePessoa = pplanoCtas.LgPctaHandle;
                            // Both the bound document and the lookup's EditValue get the account,
                            // so the bound object and the control show the same account.
                            lkpPesConta.EditValue = pplanoCtas.LgPctaHandle.Handle;
                        }
                    }
                    //Condição pagamento padrão da pessoa
                    if (pessoa.CndHandle != null)
                    {
                        (bsTempFin.DataSource as TempFinanceiro).CndHandle = pessoa.CndHandle;
                        // The condition is set in code, so its Leave handler is called directly to
                        // rebuild the installments. That rebuild still happens only if the
                        // condition handle differs from _handleCondicao, and CancelPopup closes
                        // any dropdown the assignment opened.
                        lkpCondicao.EditValue = pessoa.CndHandle.Handle;
                        lkpCondicao.Text = pessoa.CndHandle.Handle_Descricao;
                        lkpCondicao_Leave(sender, e);
                        lkpCondicao.CancelPopup();
                    }

                    // The cheque tab is visible only when HabilitarCheque found a document type
                    // flagged as cheque, so issuer name, document and phone are copied only in
                    // that case.
                    if (tabCheque.PageVisible)
                    {
                        (bsRpCheque.DataSource as RpCheque).Emitente = pessoa.Nome;
                        edtChEmitente.Text = pessoa.Nome;
                        (bsRpCheque.DataSource as RpCheque).EmitenteCpfCnpj = pessoa.CgcCpf;
                        edtChEmitDocumento.Text = pessoa.CgcCpf;

                        // Only the first phone of the billing address is used, and the phone is
                        // cleared when that address has none. If there is no billing address at
                        // all, the phone already on the cheque is left as it was.
                        PessoasComplemento pessoasComplemento = new PessoasBLL().getEnderecoCobranca(pessoa);

                        if (pessoasComplemento != null)
                        {
                            IList<PessoasFone> fones = new PessoasBLL().ListTelefonesDoEndereco(pessoasComplemento);
                            if (fones != null && fones.Count > 0)
                            {
                                (bsRpCheque.DataSource as RpCheque).EmitenteFone = fones[0].Numero;
                                edtChFone.Text = fones[0].Numero;
                            }
                            else
                            {
                                (bsRpCheque.DataSource as RpCheque).EmitenteFone = "";
                                edtChFone.Text = "";
                            }
                        }
                    }

                    //Verificar Saldo Adiantamento
                    IList<f_SaldoAdiantamento> f_SaldoAdiantamento = FinanceiroBLL.f_SaldoAdiantamento(rdgConta.EditValue.ToString(), pessoa.Handle);
                    // A positive advance balance for this account side and person is shown in red
                    // with a message. Any other case puts 0 in the balance field.
                    if (f_SaldoAdiantamento != null && f_SaldoAdiantamento[0].Saldo > 0)
                    {
                        decimal saldoAdiatamento = f_SaldoAdiantamento[0].Saldo;
                        edtSaldoAdiantamentos.EditValue = saldoAdiatamento;
                        edtSaldoAdiantamentos.ForeColor = Color.Red;
                        ControlMessage.ShowMessage(" O cliente / fornecedor possui saldo de R$ " + saldoAdiatamento.ToString() + "  a compensar");                        
                    }
                    else
                        edtSaldoAdiantamentos.EditValue = 0m;

                }
                // Stored whether or not a person was found, so an unresolved entry resets the
                // change detection to 0.
                _handlePessoa = handlePessoa;
            }
        }

        /// <summary>
        /// Unlike the other lookups, this runs without checking Enabled or ReadOnly. When a
        /// different history is chosen, it fills the complement by expanding the history's
        /// CdescHistorico template with values read from the other fields on the form.
        /// </summary>
        private void lkpHistorico_Leave(object sender, EventArgs e)
        {
            Historicos historico = null;
            LookupHistoricos lkpHisoricos = new LookupHistoricos();

            historico = lkpHisoricos.LookupHistoricoCodigoDescricao<Historicos>(lkpHistorico, "Historico_Descricao");

            if (historico != null && _handleHistorico != historico.Handle)
            {
                (bsTempFin.DataSource as TempFinanceiro).HisHandle = historico;
                lkpHistorico.Text = historico.Historico_Descricao;

                string banco = string.Empty;
                string tipoDoc = string.Empty;
                Pessoas pessoa = new Pessoas();

                if (!String.IsNullOrEmpty(lkpBanco.Text))
                {
                    // The bank lookup text is split on '|' and its second piece is used as the
                    // bank value in the template.
                    string[] linha = lkpBanco.Text.Split('|');
                    banco = linha[1];
                }
                else
                    banco = "";

                if (!String.IsNullOrEmpty(lkpPessoa.Text))
                {
                    string[] linha = lkpPessoa.Text.Split('|');
                    // The person is reloaded from the code in the first '|' piece of the person
                    // text rather than taken from the bound document.
                    pessoa = PessoasBLL.GetPessoaPorCodigo(Convert.ToInt32(linha[0]));
                }
                else
                    pessoa = null;


                if (!String.IsNullOrEmpty(lkpTipoDoc.Text))
                {
                    string[] linha = lkpTipoDoc.Text.Split('|');
                    tipoDoc = linha[1];
                }
                else
                    tipoDoc = "";

                string apelidoFantasia = "";
                if (pessoa != null)
                    apelidoFantasia = (pessoa.Tipo == "F" ? pessoa.Apelido : pessoa.Fantasia);

                // For the date argument, the first three characters of the date text are dropped;
                // if the text has three or fewer characters, an empty string is passed.
                edtHisComplemento.Text = ControlComplementoHistorico.ComplementarHistorico(historico.CdescHistorico, (pessoa != null ? pessoa.Nome : ""), apelidoFantasia, edtNotaNumero.Text, "", tipoDoc, edtChNumero.Text, this.edtDocumento.Text, "", "", (edtData.Text.Length > 3 ? edtData.Text.Substring(3) : ""), banco, "", "");
                (bsTempFin.DataSource as TempFinanceiro).HisComplemento = edtHisComplemento.Text;

                // When movements already exist, the user can push the new history and complement
                // to every one of them. Each movement is saved in its own auto-transaction after
                // the entity manager is cleared.
                if (_tempMovtos != null && _tempMovtos.Count > 0)
                {
                    if (ControlMessage.ShowMessageConfirmation("Deseja aplicar este histórico nos enquadramentos ?"))
                    {
                        foreach (TempFinanceiroMovto mvto in _tempMovtos)
                        {
                            mvto.HisHandle = historico;
                            mvto.HisComplemento = edtHisComplemento.Text;

                            new EntityManagerBLL().Clear();
                            new EntityManagerBLL().UpdateAutoTransaction(mvto, mvto.Handle);
                        }
                    }
                }

                // Updated only after the history has been applied, so a history that is not found
                // leaves the previous handle in place.
                _handleHistorico = historico.Handle;
            }
        }

        private void lkpBanco_Leave(object sender, EventArgs e)
        {
            // The bound bank reference is overwritten even when the lookup finds nothing; in that
            // case it becomes null and the text is cleared.
            if (lkpBanco.Enabled && !lkpBanco.Properties.ReadOnly)
            {
                Bancos banco = new LookupBancos().LookupBancosHandleNome<Bancos>(lkpBanco, "Handle_Nome");

                (bsTempFin.DataSource as TempFinanceiro).BanHandle = banco;
                lkpBanco.Text = banco != null ? banco.Handle_Nome : "";
            }
        }

        private void lkpAcrescimo_Leave(object sender, EventArgs e)
        {
            // Same pattern as the bank lookup: an unresolved entry sets AcrHandle to null and
            // empties the text.
            if (lkpAcrescimo.Enabled && !lkpAcrescimo.Properties.ReadOnly)
            {
                Acrescimos acrescimo = new LookupAcrescimos().LookupAcrescimosHandleDescricao<Acrescimos>(lkpAcrescimo, "Handle_Descricao");

                (bsTempFin.DataSource as TempFinanceiro).AcrHandle = acrescimo;
                lkpAcrescimo.Text = acrescimo != null ? acrescimo.Handle_Descricao : "";
            }
        }

        private void lkpPortador_Leave(object sender, EventArgs e)
        {
            // Same pattern as the bank lookup: an unresolved entry sets PorHandle to null and
            // empties the text.
            if (lkpPortador.Enabled && !lkpPortador.Properties.ReadOnly)
            {
                Portadores portador = new LookupPortadores().LookupPortadoresHandleNome<Portadores>(lkpPortador, "Handle_Nome");

                (bsTempFin.DataSource as TempFinanceiro).PorHandle = portador;
                lkpPortador.Text = portador != null ? portador.Handle_Nome : "";
            }
        }

        /// <summary>
        /// Text that is empty or "0" removes the person account from the document. Other text is
        /// searched only among the accounts of the person given by getHandlePessoaLookup. If
        /// nothing is found, the control and document are left unchanged.
        /// </summary>
        private void lkpPesConta_Leave(object sender, EventArgs e)
        {
            if (lkpPesConta.Text != "" && lkpPesConta.Text != "0")
            {
                LgPlanoctas planoCtas = new LookupPlanoCtas().LookupContasPessoa<LgPlanoctas>(lkpPesConta, "Handle", getHandlePessoaLookup());

                if (planoCtas != null)
                {
                    lkpPesConta.EditValue = (planoCtas != null ? planoCtas.Handle : 0);
                    (bsTempFin.DataSource as TempFinanceiro).LgPctaHandlePessoa = planoCtas;

                    //Obtem descrição da conta
                    LgPlanoctas lgPlanoctas = new EntityManagerBLL().Load<LgPlanoctas>(planoCtas.Handle);
                    edtPesContaDescricao.EditValue = lgPlanoctas.CDsConta;
                    bsPesCtaDesc.DataSource = lgPlanoctas;
                }
            }
            else
                (bsTempFin.DataSource as TempFinanceiro).LgPctaHandlePessoa = null;
        }

        /// <summary>
        /// The selected condition is always written to the document, even when it is null.
        /// Installments are rebuilt only when the condition handle changes, and an EditarParcFin of
        /// 1 lets the user edit the installments panel.
        /// </summary>
        private void lkpCondicao_Leave(object sender, EventArgs e)
        {
            Condicoes condicao = lkpCondicao.GetSelectedObject<Condicoes>();

            (bsTempFin.DataSource as TempFinanceiro).CndHandle = condicao;

            if (condicao != null && _handleCondicao != condicao.Handle)
            {
                setListaParcelas();
                _handleCondicao = condicao.Handle;

                if (condicao.EditarParcFin == 1)
                    pnlManutencaoParc.Enabled = true;
                else
                    pnlManutencaoParc.Enabled = false;
            }
        }

        /// <summary>
        /// The installments are rebuilt only when the total differs from _bkpValor. After that, RPA
        /// lookup and opening the movement editor happen on every Leave that meets their own
        /// conditions.
        /// </summary>
        private void edtTotal_Leave(object sender, EventArgs e)
        {
            if ((decimal)edtTotal.EditValue != _bkpValor)
            {
                _bkpValor = (decimal)edtTotal.EditValue;
                (bsTempFin.DataSource as TempFinanceiro).Total = (decimal)edtTotal.EditValue;
                setListaParcelas();
            }

            // _paramRpaAutomatico is upper-cased in setValoresPadroes, so any casing of the
            // parameter value "sim" matches. RPA lookup also needs a positive total and both a
            // person and a document type filled in.
            if (_paramRpaAutomatico == "SIM" && (decimal)edtTotal.EditValue > 0)
            {
                if (!string.IsNullOrEmpty(lkpPessoa.Text) && !string.IsNullOrEmpty(lkpTipoDoc.Text))
                {
                    //validar lookup pessoas
                    int handlePessoa = 0;
                    string[] LookPessoa = new string[0];
                    LookPessoa = lkpPessoa.Text.Split('|');
                    // The person code in the first '|' piece is turned into a handle. The
                    // document-type lookup's first piece is passed directly as the type handle, as
                    // AlterarParcela also does.
                    handlePessoa = new PessoasBLL().GetHandlePessoaPorIntCodigo(Convert.ToInt32(LookPessoa[0].Trim()));

                    //validar lookup tipo documento
                    string[] LookTpDoc = new string[0];
                    LookTpDoc = lkpTipoDoc.Text.Split('|');

                    BuscaRpa(handlePessoa, Convert.ToInt32(LookTpDoc[0]), rdgConta.Text, (decimal)edtTotal.EditValue);
                }
            }

            // When no movements exist yet, leaving the total opens the movement insert dialog,
            // passing null sender and args.
            if (_tempMovtos == null || _tempMovtos.Count == 0)
                btnIncluirMovimentos_Click(null, null);
        }

        /// <summary>
        /// The comparison uses the date with its time removed. _bkpData is updated even when the
        /// user declines to update the installments, so the same date does not ask again.
        /// </summary>
        private void edtData_Leave(object sender, EventArgs e)
        {
            DateTime paramData = DateTimeUtil.RemoveHoras(edtData.DateTime);
            if (_bkpData != paramData)
            {
                if (_listpGeraParcelas != null && _listpGeraParcelas.Count > 0)
                {
                    // The user is asked only when installments already exist. The new date reaches
                    // the bound document only if the user confirms.
                    if (ControlMessage.ShowMessageConfirmation("Deseja atualizar as parcelas ?"))
                    {
                        (bsTempFin.DataSource as TempFinanceiro).Data = paramData;
                        setListaParcelas();
                    }
                }

                _bkpData = paramData;
            }
        }

        private void edtCompetencia_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            // Only parsed DateTime values are copied; null or any other type leaves the bound date
            // as it was. The competence editor writes to Data.
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsTempFin.DataSource as TempFinanceiro).Data = (DateTime)e.Value;
        }

        private void edtEmissao_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsTempFin.DataSource as TempFinanceiro).DataEmissao = (DateTime)e.Value;
        }

        private void edtLancamento_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsTempFin.DataSource as TempFinanceiro).DataLanc = (DateTime)e.Value;
        }
        #endregion

        #region CHEQUE
        /// <summary>
        /// Shows the cheque tab according to the document type's Cheque flag and hides it when
        /// there is no type. Cheque defaults in lkpPessoa_Leave and setListaParcelas depend on this
        /// visibility.
        /// </summary>
        private void HabilitarCheque(TipoDocumento tipoDocumento)
        {

            if (tipoDocumento != null)
                tabCheque.PageVisible = Convert.ToBoolean(tipoDocumento.Cheque);
            else
                tabCheque.PageVisible = false;

        }
        #endregion
 
        #region MÉTODOS PRIVATE

        /// <summary>
        /// Returns 0 when no person text is entered. Otherwise it converts the trimmed first '|'
        /// piece to a person code and resolves that code to a handle.
        /// </summary>
        private int getHandlePessoaLookup()
        {
            if (!String.IsNullOrEmpty(lkpPessoa.Text))
            {
                string[] linha = new string[0];
                linha = lkpPessoa.Text.Split('|');

                return Convert.ToInt32(new PessoasBLL().GetHandlePessoaPorCodigo(Convert.ToInt32(linha[0].Trim())));
            }
            else
                return 0;
        }

        #region PARCELAS
        /// <summary>
        /// Generates the installments only when a condition is chosen and the total is positive.
        /// The parcels come from the condition, the total, the emission date with its time removed
        /// and the selected competence type, and are then converted into p_Gera_Parcelas.
        /// </summary>
        private void setListaParcelas()
        {
            if (lkpCondicao.Text != string.Empty && (decimal)edtTotal.EditValue > 0 && DateTimeUtil.RemoveHoras((bsTempFin.DataSource as TempFinanceiro).DataEmissao) != null)
            {
                IList<p_Gera_Parcelas_Competencia> listaParc = p_Gera_ParcelasBLL.getParcelasCompetencia(Zalneren.BLL.CondicoesBLL.getCondicaoPorHandle((int)lkpCondicao.EditValue).Handle, (decimal)edtTotal.EditValue, DateTimeUtil.RemoveHoras((bsTempFin.DataSource as TempFinanceiro).DataEmissao), string.Empty, 0, cbbTipoCompetencia.EditValue.ToString());

                _listpGeraParcelas = p_Gera_ParcelasBLL.ConverterParcela(listaParc);


                // Cheque numbers go up by one per installment from the RpCheque number and are
                // zero-padded to six digits. For example, cheque "120" with three installments
                // gives "000120", "000121" and "000122", and an empty cheque number starts at
                // "000000". Numbers longer than six digits are not cut.
                int sequencialCheque = 0;
                foreach (p_Gera_Parcelas parcela in _listpGeraParcelas)
                {
                    if (tabCheque.PageVisible)
                    {
                        int NroCheque;
                        if (!string.IsNullOrEmpty((bsRpCheque.DataSource as RpCheque).Cheque))
                            NroCheque = Convert.ToInt32((bsRpCheque.DataSource as RpCheque).Cheque) + sequencialCheque;
                        else
                            NroCheque = sequencialCheque;

                        parcela.ChBanco = (bsRpCheque.DataSource as RpCheque).Banco;
                        parcela.ChAgencia = (bsRpCheque.DataSource as RpCheque).Agencia;
                        parcela.ChConta = (bsRpCheque.DataSource as RpCheque).Conta;
                        parcela.ChEmitente = (bsRpCheque.DataSource as RpCheque).Emitente;
                        parcela.ChEmitenteCpfCnpj = (bsRpCheque.DataSource as RpCheque).EmitenteCpfCnpj;
                        parcela.ChEmitenteFone = (bsRpCheque.DataSource as RpCheque).EmitenteFone;
                        parcela.ChCheque = NroCheque.ToString().PadLeft(6, '0');
                        sequencialCheque++;
                    }
                }

                AtualizarGridTempParcelas();
            }
        }

        /// <summary>
        /// Recalculates the current installments against the total in edtTotal. The grid source is
        /// set to null before the returned list is assigned, so the grid is rebound to that list.
        /// </summary>
        private void AtualizarParcela()
        {
            _listpGeraParcelas = new p_Gera_ParcelasBLL().setAtualizarListaParcelas(_listpGeraParcelas, (decimal)edtTotal.EditValue, 0);
            grdTempParcelas.DataSource = null;
            grdTempParcelas.DataSource = _listpGeraParcelas;
        }

        private void grdvwParcelas_DoubleClick(object sender, EventArgs e)
        {
            AlterarParcela();
        }

        /// <summary>
        /// Reloads _tpDoc from the first '|' piece of the document-type text. When that text is
        /// empty, _tpDoc keeps whatever was loaded earlier, which decides whether the installment
        /// editor works in cheque mode.
        /// </summary>
        private void AlterarParcela()
        {
            string[] linha = new string[0];
            if (!string.IsNullOrEmpty(lkpTipoDoc.Text))
            {
                linha = lkpTipoDoc.Text.Split('|');
                _tpDoc = new EntityManagerBLL().Load<TipoDocumento>(Convert.ToInt32(linha[0]));
            }

            if (grdvwTempParcelas.RowCount > 0)
            {
                //Obtém, instancia e disponibiliza os campos de informação da Parcela
                p_Gera_Parcelas parcela = (p_Gera_Parcelas)grdvwTempParcelas.GetFocusedRow();
                int rowHandle = grdvwTempParcelas.FocusedRowHandle;
                bool cheque = (_tpDoc != null ? Convert.ToBoolean(_tpDoc.Cheque) : false);

                // Insert and Update both open the installment editor as Update, and any other
                // operation such as View is passed through unchanged. The focused row handle goes
                // in as KeyValue.
                using (FormManParcelas_Financeiro frmParcela = new FormManParcelas_Financeiro()
                {
                    _cheque = cheque,
                    _parcela = parcela,
                    KeyValue = rowHandle,
                    Operation = (Operation == OperationForm.Insert || Operation == OperationForm.Update ? OperationForm.Update : Operation)
                })
                {
                    //Show Manutenção das parcelas 
                    if (frmParcela.ShowDialog() == DialogResult.OK)
                    {
                        //aplicar para as demais parcelas
                        if (cheque)
                            FinanceiroUtil.AplicarChequeDemaisParcelas(_listpGeraParcelas, parcela);

                        // Cheque data is copied to the other installments on every OK. The
                        // installments are recalculated only when the editor reports a change, and
                        // the same row is focused again afterwards.
                        if (frmParcela._alterado)
                            AtualizarParcela();

                        //Reposiionamento no Grid
                        grid_setPosicionarRegistroNoGrid(grdvwTempParcelas, rowHandle, "", 0);
                    }
                }
            }
        }
        #endregion
        #endregion

        #region GRAVAÇÃO DOCUMENTO 
        /// <summary>
        /// An inserted document is discarded only when the form was not closed with OK and no other
        /// handler has cancelled the close.
        /// </summary>
        private void FormManFinanceiroInc_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Desfazendo o Doc. em aberto quando sai da tela e não concluido o processo de gravação do doc.
            if (base.DialogResult != DialogResult.OK && e.Cancel == false && Operation == OperationForm.Insert)
                ExcluirTempFinanceiro();
        }

        /// <summary>
        /// Deletes the document only if it has been persisted, meaning its Handle is greater than
        /// 0; an unsaved document is left alone.
        /// </summary>
        private void ExcluirTempFinanceiro()
        {
            if (bsTempFin.DataSource is TempFinanceiro && (bsTempFin.DataSource as TempFinanceiro).Handle > 0)
            {
                new EntityManagerBLL().Clear();
                new EntityManagerBLL().DeleteAutoTransaction(bsTempFin.DataSource as TempFinanceiro);
            }
        }
        #endregion

        #region MOVIMENTOS
        /// <summary>
        /// Opens the movement editor in insert mode. It is also called from edtTotal_Leave with
        /// null arguments, so it must not rely on sender or e.
        /// </summary>
        private void btnIncluirMovimentos_Click(object sender, EventArgs e)
        {
            try
            {
                ExecutarManutencaoMovimentos(OperationForm.Insert);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Needs a focused movement and a non-empty list. The editor opens read-only when the form
        /// is in View and in Update otherwise.
        /// </summary>
        private void btnAlterarMovimentos_Click(object sender, EventArgs e)
        {
            if ((TempFinanceiroMovto)grdvwTempMovtos.GetFocusedRow() != null && _tempMovtos.Count > 0)
            {
                //Show Manutenção movimentos 
                ExecutarManutencaoMovimentos(Operation == OperationForm.View ? OperationForm.View : OperationForm.Update);
            }                
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// A movement that has been persisted is deleted from the database, while an unsaved one is
        /// only removed from the binding source. Focus then stays on the same index or moves back
        /// one when the last row was removed. For example, deleting row 2 of 3 leaves 2 rows, so
        /// row 1 gets focus.
        /// </summary>
        private void btnExcluirMovimentos_Click(object sender, EventArgs e)
        {
            if (_tempMovtos.Count > 0 && bsTempMovtos.Current != null)
            {
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaExclusaoRegistro))
                {
                    int focusRowHandle = grdvwTempMovtos.FocusedRowHandle;

                    if ((bsTempMovtos.Current as TempFinanceiroMovto).Handle > 0)
                    {
                        new EntityManagerBLL().Clear();
                        new EntityManagerBLL().DeleteAutoTransaction((bsTempMovtos.Current as TempFinanceiroMovto));
                    }

                    bsTempMovtos.RemoveCurrent();

                    AtualizarGridTempMovtos();

                    if (grdvwTempMovtos.DataRowCount > focusRowHandle)
                        grid_setPosicionarRegistroNoGrid(grdvwTempMovtos, focusRowHandle, "", 0);
                    else
                        grid_setPosicionarRegistroNoGrid(grdvwTempMovtos, focusRowHandle - 1, "", 0);
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        #endregion

        /// <summary>
        /// Writes the selected condition again on validation, keeping the document in step even
        /// when Leave skipped an unchanged condition.
        /// </summary>
        private void lkpCondicao_Validated(object sender, EventArgs e)
        {
            (bsTempFin.DataSource as TempFinanceiro).CndHandle = lkpCondicao.GetSelectedObject<Condicoes>();
        }

        /// <summary>
        /// Reads the automatic RPA parameter in upper case and sets the competence, emission and
        /// posting dates to the current date.
        /// </summary>
        private void setValoresPadroes()
        {
            _paramRpaAutomatico = new Zalneren.BLL.ParametrosBLL().getValorParametro("FINANCEIRO", "RPA_AUTOMATICO").ToUpper();

            edtData.DateTime = DateTimeUtil.GetDataAtual();
            edtDataEmissao.DateTime = edtData.DateTime;
            edtDataLanc.DateTime = edtData.DateTime;
        }

        /// <summary>
        /// Removes the time from all three dates before saving. A document with Handle 0 is
        /// inserted through setIncluirTempFin and any other is updated; the method returns true on
        /// every path that reaches its end.
        /// </summary>
        private bool SalvarDocumento()
        {
            (bsTempFin.DataSource as TempFinanceiro).Data = DateTimeUtil.RemoveHoras(edtData.DateTime);
            (bsTempFin.DataSource as TempFinanceiro).DataEmissao = DateTimeUtil.RemoveHoras(edtDataEmissao.DateTime);
            (bsTempFin.DataSource as TempFinanceiro).DataLanc = DateTimeUtil.RemoveHoras(edtDataLanc.DateTime);

            if ((bsTempFin.DataSource as TempFinanceiro).Handle == 0)
                setIncluirTempFin();
            else
                new EntityManagerBLL().UpdateAutoTransaction((bsTempFin.DataSource as TempFinanceiro), (bsTempFin.DataSource as TempFinanceiro).Handle);

            return true;
        }

        /// <summary>
        /// After the procedure runs on the saved document, every existing movement is deleted from
        /// the database and the local list is cleared. The list is then reloaded from the database,
        /// so the grid shows only what the procedure produced.
        /// </summary>
        private void BuscaRpa(int pesHandle, int TpdocHandle, string conta, decimal valor)
        {
            //commit to garantir que o financeiro existe no banco de dados para executar a proc
            new EntityManagerBLL().Clear();
            SalvarDocumento();

            //atualizar financeiro movto
            FinanceiroBLL.pFinanceiro_Rpa_Busca((bsTempFin.DataSource as TempFinanceiro).Handle, pesHandle, TpdocHandle, conta, valor);

            if (_tempMovtos != null && _tempMovtos.Count > 0)
            {
                new FinanceiroBLL().DeleteTempFinanceiroMovto(_tempMovtos);
                _tempMovtos.Clear();
            }


            _tempMovtos = new FinanceiroBLL().ListTempMovimentosPorFinanceiro((bsTempFin.DataSource as TempFinanceiro));

            //atualizar o grid movimentos
            AtualizarGridTempMovtos();
        }

        #region GRIDS

        private void bsTempMovtos_PositionChanged(object sender, EventArgs e)
        {
            // Mono raises this while a list is bound, before it has a current row.
            if (bsTempMovtos.Position < 0 && bsTempMovtos.Count > 0) return;

            // Apportionments are loaded only for a movement that has been saved; otherwise null is
            // passed, which refreshes the apportionment grid with no list.
            IList<TempFinanceiroMovtoRateio> movtoRateio = null;
            //Se nao for nulo e o movimento foi salvo
            //Obtem os rateios do mimentos
            if (bsTempMovtos.Current is TempFinanceiroMovto && (bsTempMovtos.Current as TempFinanceiroMovto).Handle != 0)
            {
                TempFinanceiroMovto movimento = bsTempMovtos.Current as TempFinanceiroMovto;
                movtoRateio = new Zalneren.BLL.FinanceiroBLL().ListTempMovimentosRateioPorMovimento(movimento);
            }
            AtualizarGridTempRateios(movtoRateio);
        }

        /// <summary>
        /// Saves the movement grid layout under the view's name; the matching restore deletes that
        /// saved layout.
        /// </summary>
        private void mniGridMovtosSalvarLayout_Click(object sender, EventArgs e)
        {
            this.grid_SaveConfXml(grdvwTempMovtos, grdvwTempMovtos.Name);
        }

        private void mniGridMovtosRestaurarLayout_Click(object sender, EventArgs e)
        {
            this.grid_DeleteConfXml(grdvwTempMovtos.Name);
        }

        /// <summary>
        /// Same as the movement grid, but for the apportionment grid's view name.
        /// </summary>
        private void mniGridRateiosSalvarLayout_Click(object sender, EventArgs e)
        {
            this.grid_SaveConfXml(grdvwTempRateios, grdvwTempRateios.Name);
        }

        private void mniGridRateiosRestaurarLayout_Click(object sender, EventArgs e)
        {
            this.grid_DeleteConfXml(grdvwTempRateios.Name);
        }
        #endregion

        #region EVENTOS CHEQUE E NOTA DOCUMENTO

        /// <summary>
        /// When the tab control gets focus, it opens the cheque tab if it is visible and the
        /// document tab otherwise.
        /// </summary>
        private void tbcDocumentoCheque_Enter(object sender, EventArgs e)
        {
            if (tabCheque.PageVisible)
                tbcDocumentoCheque.SelectedTabPage = tabCheque;
            else
                tbcDocumentoCheque.SelectedTabPage = tabDocumento;
        }

        /// <summary>
        /// Only digits and the two control codes 8 and 22 reach the editor; any other key is marked
        /// handled and dropped. The cheque number field below uses the same filter.
        /// </summary>
        private void edtChBanco_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != 22)
                e.Handled = true;
        }

        private void edtChNumero_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != 22)
                e.Handled = true;
        }

        #endregion

        #region EVENTOS Validadted, EditValueChanging
        /// <summary>
        /// Clearing _handlePessoa on any edit makes the next lkpPessoa_Leave treat the person as
        /// new, even if the same one is chosen again.
        /// </summary>
        private void lkpPessoa_EditValueChanging(object sender, ChangingEventArgs e)
        {
            _handlePessoa = 0;
        }
        #endregion

        /// <summary>
        /// A non-empty note number is left-padded with zeros to nine characters, so "123" becomes
        /// "000000123"; longer text is left as it is.
        /// </summary>
        private void edtNotaNumero_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.edtNotaNumero.Text))
                this.edtNotaNumero.Text = this.edtNotaNumero.Text.PadLeft(9, '0');
        }

    }
}
