/*
 * Handles the part of the financial-entry form that creates payable or receivable documents, loads
 * an existing temporary record, and answers the lookup buttons and field-exit events. Every step
 * reads and writes the same TempFinanceiro object held in bsTempFin.DataSource, plus the cached
 * lists _tempMovtos and _listpGeraParcelas that feed the grids. A temporary record is inserted the
 * first time a movement is edited, and its Handle stays 0 until then. Save persists the parcels
 * and the document, then either marks the record as blocked by the budget check or generates the
 * final financial entries. After that it resets the form through LimparCampos for the next entry.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraRichEdit.Forms;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Component;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManFinanceiroInc : FormMan
    {
        #region Manutenção

        /// <summary>
        /// Returns true only when the user declines to keep including records. Returns false when
        /// the first confirmation is declined, when a save step fails, or after the form has been
        /// cleared for another entry.
        /// </summary>
        protected override bool Save()
        {
            if (ControlMessage.ShowMessageConfirmation("Deseja gerar os documentos ?") == false)
                return false;

            EntityManagerBLL managerBLL = new EntityManagerBLL();

            managerBLL.Clear();

            // The parcel list built in LoadKey or by the parcel editor is saved first. If it
            // fails, nothing else runs, so no document, RPA or generation is attempted.
            bool retorno = FinanceiroBLL.setSalvarListaParcelas((TempFinanceiro)bsTempFin.DataSource, this._listpGeraParcelas, null);

            if (retorno == false)
                return false;

            retorno = SalvarDocumento();
            if (retorno == false)
                return false;

            // The radio text ("Pagar" or "Receber") and the person, document type, account and
            // history handles all come from the same temporary record saved just above. A null
            // PesHandle, TpDocHandle, LgPctaHandlePessoa or HisHandle throws here, after the
            // parcels and document are already saved.
            FinanceiroBLL.Financeiro_Rpa_Cria(((TempFinanceiro)bsTempFin.DataSource).Handle, ((TempFinanceiro)bsTempFin.DataSource).PesHandle.Handle, ((TempFinanceiro)bsTempFin.DataSource).TpDocHandle.Handle, this.rdgConta.Text, ((TempFinanceiro)bsTempFin.DataSource).LgPctaHandlePessoa.Handle, ((TempFinanceiro)bsTempFin.DataSource).HisHandle.Handle);

            string erroBloqueio = "";

            // The budget block applies only to payables, only when the client name is "TELBEBEX", and
            // only when a budget exists for the management group on the current date.
            if (this.rdgConta.Text == "Pagar")
            {
                if (ParametrosBLL.getNomeCliente() == "TELBEBEX")
                {
                    // The trailing 0 and the "CONTAS A PAGAR" label go to OrcamentoBLL as given.
                    // The validation message is fetched only when a budget exists for the record's
                    // management group on today's date.
                    if (new OrcamentoBLL().getExisteOrcamentoNaData(((TempFinanceiro)bsTempFin.DataSource).GrgHandle, "CONTAS A PAGAR", DateTimeUtil.GetDataAtual(), 0) == true)
                        erroBloqueio = OrcamentoBLL.RetornarValidacaoOrcamentoContaPagar(((TempFinanceiro)bsTempFin.DataSource).Handle);
                }
            }

            // A non-empty message means the budget limit was exceeded. In that case the record is
            // stamped as blocked with reason, login, date and time, and GerarFinanceiro is
            // skipped, so no final entries are created.
            if (string.IsNullOrEmpty(erroBloqueio) == false)
            {
                managerBLL.Clear();

                ((TempFinanceiro)bsTempFin.DataSource).Bloqueado = true;
                ((TempFinanceiro)bsTempFin.DataSource).BloqueioMotivo = erroBloqueio;
                ((TempFinanceiro)bsTempFin.DataSource).BloqueioUsuario = GlobalUsuario.Usuario.Login;
                ((TempFinanceiro)bsTempFin.DataSource).BloqueioData = DateTimeUtil.GetDataAtual();
                ((TempFinanceiro)bsTempFin.DataSource).BloqueioHora = DateTimeUtil.GetHoraAtual();

                // The blocked flag and its audit fields are persisted immediately, in their own
                // transaction, keyed by the record's Handle.
                managerBLL.UpdateAutoTransaction((TempFinanceiro)bsTempFin.DataSource, ((TempFinanceiro)bsTempFin.DataSource).Handle);

                ControlMessage.ShowMessage("Atenção!\nA Conta a Pagar não foi liberada porque algum vencimento / conta ultrapassou o limite de Orçamento.");

            }
            else
            {
                // Generation needs a record that was actually inserted. A Handle of 0 means
                // setIncluirTempFin never ran, so there is nothing to generate.
                if ((TempFinanceiro)bsTempFin.DataSource != null && ((TempFinanceiro)bsTempFin.DataSource).Handle > 0)
                    FinanceiroBLL.GerarFinanceiro(((TempFinanceiro)bsTempFin.DataSource).Handle, GlobalUsuario.Usuario.Login, true, false);
            }

            // atualiza descrição do sacador / avalista;
            string CnpjCpfSacadorAvalista = this.edtCnpjCpfSacorAvalista.Text.RemoverFormatacao();
            // The lookup key is the CPF/CNPJ with its formatting removed, so "12.345.678/0001-90"
            // and "12345678000190" find the same row.
            SacadorAvalista sacadorAvalista = managerBll.Consultar<SacadorAvalista>(c => c.CpfCnpj == CnpjCpfSacadorAvalista).FirstOrDefault();
            if (sacadorAvalista == null)
            {
                // A new sacador/avalista is inserted only when both the document field and the
                // name field have text. One field alone creates nothing.
                if (string.IsNullOrEmpty(this.edtCnpjCpfSacorAvalista.Text) == false && string.IsNullOrEmpty(this.edtNomeSacorAvalista.Text) == false)
                {
                    SacadorAvalista sacadorInserir = new SacadorAvalista();
                    sacadorInserir.CpfCnpj = CnpjCpfSacadorAvalista.RemoverFormatacao();
                    sacadorInserir.Nome = this.edtNomeSacorAvalista.Text;
                    managerBll.InsertAutoTransaction(sacadorInserir);
                }
            }
            else
            {
                // The stored number is compared without formatting against the typed one. The name
                // and number are rewritten only when both fields are filled, so clearing the name
                // never blanks an existing row.
                if (sacadorAvalista.CpfCnpj.RemoverFormatacao() == CnpjCpfSacadorAvalista)
                {
                    if (string.IsNullOrEmpty(this.edtCnpjCpfSacorAvalista.Text) == false && string.IsNullOrEmpty(this.edtNomeSacorAvalista.Text) == false)
                    {
                        sacadorAvalista.CpfCnpj = CnpjCpfSacadorAvalista.RemoverFormatacao();
                        sacadorAvalista.Nome = this.edtNomeSacorAvalista.Text;
                        managerBll.UpdateAutoTransaction(sacadorAvalista, sacadorAvalista.Handle);
                    }
                }
            }


            // limpa campos
            if (((TempFinanceiro)bsTempFin.DataSource).TpDocHandle.SacadorAvalista == false)
            {
                ((TempFinanceiro)bsTempFin.DataSource).CpfCnpjSacadorAvalista = null;
                ((TempFinanceiro)bsTempFin.DataSource).NomeSacadorAvalista = null;

                // The screen fields are cleared together with the entity values above, so a
                // document type without sacador/avalista leaves no stale text for the next entry.
                this.edtCnpjCpfSacorAvalista.Text = "";
                this.edtNomeSacorAvalista.Text = "";
            }

            // ToUpper makes "sim" and "Sim" count as well. With any other parameter value, the
            // question is skipped and the form always clears for another entry.
            if (parametrosBLL.getValorParametro("GERAL", "PERGUNTAR_INCLUSAO_CONTINUA").ToUpper() == "SIM")
            {
                if (ControlMessage.ShowMessageConfirmation("Deseja continuar incluindo registro?") == false)
                    return true;
            }

            // LimparCampos resets the record to Handle 0 and clears both grids. Focus then returns
            // to the person lookup to start the next document.
            LimparCampos();
            this.lkpPessoa.Focus();

            return false;
        }

        /// <summary>
        /// Resets child data sources, deletes the temporary record, and blanks each control
        /// together with its matching property on the TempFinanceiro. The call to setValoresPadroes
        /// at the end restores defaults after everything is empty.
        /// </summary>
        private void LimparCampos()
        {
            // limpa campos das classes filho
            bsRpCheque.DataSource = new RpCheque();
            // The movements cache is replaced rather than cleared, so any list still bound
            // elsewhere is not mutated.
            _tempMovtos = new List<TempFinanceiroMovto>();
            bsPesCtaDesc.DataSource = new LgPlanoctas();

            // excluir temporario
            ExcluirTempFinanceiro();
            ((TempFinanceiro)bsTempFin.DataSource).Handle = 0;

            // limpa campos da classe pai
            this.lkpPessoa.EditValue = null;
            this.lkpPessoa.Text = string.Empty;
            ((TempFinanceiro)bsTempFin.DataSource).PesHandle = null;

            this.lkpPesConta.EditValue = null;
            this.lkpPesConta.Text = string.Empty;
            ((TempFinanceiro)bsTempFin.DataSource).LgPctaHandlePessoa = null;

            this.edtDocumento.EditValue = null;
            this.edtDocumento.Text = string.Empty;
            ((TempFinanceiro)bsTempFin.DataSource).Documento = string.Empty;

            this.edtNotaNumero.EditValue = null;
            this.edtNotaNumero.Text = string.Empty;
            ((TempFinanceiro)bsTempFin.DataSource).NotaNumero = string.Empty;

            this.lkpCondicao.EditValue = null;
            this.lkpCondicao.Text = string.Empty;
            ((TempFinanceiro)bsTempFin.DataSource).CndHandle = null;
            // The condition list is reloaded from the database, so the cleared lookup offers the
            // current Condicoes rows.
            this.lkpCondicao.SetDataSource<Condicoes>(new EntityManagerBLL().List<Condicoes>(), "Handle_Descricao", "Handle");

            this.edtTotal.EditValue = 0;
            this.edtTotal.Text = string.Empty;
            ((TempFinanceiro)bsTempFin.DataSource).Total = 0;

            // _bkpValor is reset together with Total, so no value from the previous document is
            // carried into the next one.
            this._bkpValor = 0;

            this.lkpHistorico.EditValue = null;
            this.lkpHistorico.Text = string.Empty;
            ((TempFinanceiro)bsTempFin.DataSource).HisHandle = null;

            this.edtHisComplemento.EditValue = null;
            this.edtHisComplemento.Text = string.Empty;
            ((TempFinanceiro)bsTempFin.DataSource).HisComplemento = string.Empty;
            // Kept in step with LoadKey, which sets _handleHistorico from HisHandle or 0 when
            // there is none.
            this._handleHistorico = 0;

            // Cheque
            this.edtChBanco.EditValue = null;
            this.edtChBanco.Text = string.Empty;

            this.edtChAgencia.EditValue = null;
            this.edtChAgencia.Text = string.Empty;

            this.edtChConta.EditValue = null;
            this.edtChConta.Text = string.Empty;

            this.edtChEmitDocumento.EditValue = null;
            this.edtChEmitDocumento.Text = string.Empty;

            this.edtChEmitente.EditValue = null;
            this.edtChEmitente.Text = string.Empty;

            this.edtChFone.EditValue = null;
            this.edtChFone.Text = string.Empty;

            this.edtChNumero.EditValue = null;
            this.edtChNumero.Text = string.Empty;

            // Both the BindingSource and the grid are unbound, so the grids show empty until
            // AtualizarGrid* rebinds them.
            this.bsTempMovtos.DataSource = null;
            this.grdTempMovtos.DataSource = null;

            this.bsTempParcelas.DataSource = null;
            this.grdTempParcelas.DataSource = null;

            this.bsTempRateios.DataSource = null;
            this.grdTempRateios.DataSource = null;

            setValoresPadroes();
        }

        /// <summary>
        /// value must be a boxed int, or the cast throws. The record is placed in bsTempFin before
        /// the movements and parcels are listed from it.
        /// </summary>
        protected override void LoadKey(object value)
        {
            FinanceiroBLL bll = new FinanceiroBLL();
            TempFinanceiro entityTempFin = bll.getTempFinanceiroPorHandle((int)value);

            // The account description source is replaced only when the record has an account.
            // Otherwise the previous source stays.
            if (entityTempFin.LgPctaHandlePessoa != null)
                bsPesCtaDesc.DataSource = entityTempFin.LgPctaHandlePessoa;

            this._handleHistorico = entityTempFin.HisHandle != null ? entityTempFin.HisHandle.Handle : 0;

            bsTempFin.DataSource = entityTempFin;

            _tempMovtos = bll.ListTempMovimentosPorFinanceiro(entityTempFin);
            AtualizarGridTempMovtos();

            IList<TempFinanceiroParcela> listaTempParcelas = bll.ListTempParcelasPorFinanceiro(entityTempFin);

            // The editable parcel list is derived from the record plus its stored temporary
            // parcels, and it is the same list that Save passes to setSalvarListaParcelas.
            this._listpGeraParcelas = FinanceiroBLL.getListaParcelas(entityTempFin, listaTempParcelas);

            AtualizarGridTempParcelas();
        }

        /// <summary>
        /// Opens the movement dialog for insert or edit, reloads _tempMovtos from the database on
        /// OK, and returns the dialog result. For inserts the dialog receives the remaining
        /// balance, for example Total 1000 with sequence-1 movements of 600 gives a saldo of 400.
        /// For edits the saldo stays 0.
        /// </summary>
        private DialogResult ExecutarManutencaoMovimentos(OperationForm op = OperationForm.None)
        {
            DialogResult result = DialogResult.None;
            TempFinanceiroMovto entityMovto = new TempFinanceiroMovto();

            decimal saldo = 0;

            // The dialog needs a parent record with a real Handle, so one is inserted the first
            // time a movement is edited.
            if (((TempFinanceiro)bsTempFin.DataSource).Handle == 0)
                setIncluirTempFin();

            if (op == OperationForm.Insert)
            {
                entityMovto = new TempFinanceiroMovto();
                saldo = ((TempFinanceiro)bsTempFin.DataSource).Total - FinanceiroBLL.getTotalTempMovtosPorSequencia(_tempMovtos, 1);
            }
            else
                entityMovto = (TempFinanceiroMovto)this.grdvwTempMovtos.GetFocusedRow();

            // KeyValue is null for a movement with no Handle, so the dialog opens without loading
            // an existing row.
            using (FormManFinTempMovimentos form = new FormManFinTempMovimentos() { _tempFin = ((TempFinanceiro)bsTempFin.DataSource), KeyValue = (entityMovto.Handle > 0 ? entityMovto.Handle : (object)null), _saldoDocumento = saldo, Operation = op })
            {
                try
                {
                    form.ShowDialog();
                    result = form.DialogResult;
                    if (result == DialogResult.OK)
                    {
                        // The list is read back from the database instead of being patched in
                        // memory, so the grid shows what the dialog actually saved.
                        _tempMovtos = new FinanceiroBLL().ListTempMovimentosPorFinanceiro((TempFinanceiro)bsTempFin.DataSource);
                        AtualizarGridTempMovtos();
                        grid_setPosicionarRegistroNoGrid(this.grdvwTempMovtos, 0, "Handle", entityMovto.Handle);
                    }
                }
                finally
                {
                    if (form != null)
                        form.Dispose();
                }
            }
            return result;
        }

        /// <summary>
        /// Gets a new handle for "TempFINANCEIRO", marks the origin as "Financeiro" and inserts the
        /// record.
        /// </summary>
        private void setIncluirTempFin()
        {
            try
            {
                ((TempFinanceiro)bsTempFin.DataSource).Handle = new HandleBLL().GeraHandle("TempFINANCEIRO", 1);
                ((TempFinanceiro)bsTempFin.DataSource).Origem = "Financeiro";

                new EntityManagerBLL().InsertAutoTransaction((TempFinanceiro)bsTempFin.DataSource);

            }
            catch (Exception)
            {
                ((TempFinanceiro)bsTempFin.DataSource).Handle = 0;
                // Handle is put back to 0 before rethrowing, so a failed insert is retried on the
                // next movement edit instead of pointing to a row that does not exist.
                throw;
            }
        }

        /// <summary>
        /// The BindingSource ignores an assignment of the same object it already holds, so it is
        /// set to null first to force the grid to rebind and show the refreshed list.
        /// </summary>
        private void AtualizarGridTempMovtos()
        {
            bsTempMovtos.DataSource = null;
            bsTempMovtos.DataSource = _tempMovtos;

            this.grdTempMovtos.DataSource = null;
            this.grdTempMovtos.DataSource = this.bsTempMovtos;
        }

        private void AtualizarGridTempRateios(IList<TempFinanceiroMovtoRateio> listTempRateios)
        {
            bsTempRateios.DataSource = null;
            bsTempRateios.DataSource = listTempRateios;

            this.grdTempRateios.DataSource = null;
            this.grdTempRateios.DataSource = this.bsTempRateios;
        }

        private void AtualizarGridTempParcelas()
        {
            bsTempParcelas.DataSource = null;
            bsTempParcelas.DataSource = _listpGeraParcelas;

            this.grdTempParcelas.DataSource = null;
            this.grdTempParcelas.DataSource = this.bsTempParcelas;
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Grid layouts are restored from XML keyed by each view's name. The parcel maintenance
        /// panel always starts disabled.
        /// </summary>
        private void FormManFinanceiroInc_Shown(object sender, EventArgs e)
        {
            grid_LoadConfXml(this.grdvwTempMovtos, this.grdvwTempMovtos.Name);
            grid_LoadConfXml(this.grdvwTempRateios, this.grdvwTempRateios.Name);

            this.pnlManutencaoParc.Enabled = false;

            if (Operation == OperationForm.Insert)
            {
                this.Text = "Gerar Documentos";
                // With no account type chosen yet, the first option is selected so the rest of the
                // form has a payable/receivable value to work with.
                if (this.rdgConta.SelectedIndex == -1)
                    this.rdgConta.SelectedIndex = 0;

                // itens que são habilitados dependendo do tipo dodcumento
                this.tabCheque.PageVisible = false;

                // A new document starts at the account type. A record that already exists, reached
                // through LoadKey, goes straight to the total.
                if (((TempFinanceiro)bsTempFin.DataSource).Handle == 0)
                    this.rdgConta.Focus();
                else
                    this.edtTotal.Focus();
            }
            else
                this.Text = "Consultar Documento";
        }

        private void lkpFilial_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesFiliais form = new FormPesFiliais())
                {
                    form.ShowDialog();
                    // donotlookup set by the search form means nothing was picked. Only a picked
                    // value replaces the lookup text, and here that is the branch's "handle"
                    // field.
                    object descricao = !form.donotlookup ? form.GetValueSelectedByFieldName("handle") : null;
                    if (!(descricao == null))
                        this.lkpFilial.Text = descricao.ToString();
                }
                this.lkpFilial.Focus();
            }
        }

        private void lkpTipoDoc_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesTipoDocumento form = new FormPesTipoDocumento())
                {
                    form.ShowDialog();
                    object descricao = !form.donotlookup ? form.GetValueSelectedByFieldName("descricao") : null;
                    if (!(descricao == null))
                        this.lkpTipoDoc.Text = descricao != null ? descricao.ToString() : "";
                }
                this.lkpTipoDoc.Focus();
            }
        }

        private void lkpPessoa_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                // The search is filtered to customers when the radio reads "Receber" and to
                // suppliers in every other case.
                using (FormPesPessoas form = new FormPesPessoas() { tipoPessoa = this.rdgConta.Text == "Receber" ? "CLIENTE" : "FORNECEDOR" })
                {
                    form.chkInativos.Visible = false;

                    form.ShowDialog();

                    object descricao = !form.donotlookup ? form.GetValueSelectedByFieldName("nome") : null;
                    if (descricao != null)
                    {
                        this.lkpPessoa.Text = descricao.ToString();
                        // A name picked here replaces the text, so the cached person handle is
                        // zeroed and does not keep pointing to the person chosen before.
                        this._handlePessoa = 0;
                    }
                }
                this.lkpPessoa.Focus();
            }
        }

        private void lkpBanco_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesBancos form = new FormPesBancos())
                {
                    form.ShowDialog();
                    object descricao = !form.donotlookup ? form.GetValueSelectedByFieldName("nome") : null;
                    if (descricao != null)
                        this.lkpBanco.Text = descricao != null ? descricao.ToString() : "";
                }
                this.lkpBanco.Focus();
            }
        }

        private void lkpAcrescimo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesAcrescimos form = new FormPesAcrescimos())
                {
                    form.ShowDialog();
                    object descricao = !form.donotlookup ? form.GetValueSelectedByFieldName("descricao") : null;
                    if (descricao != null)
                        this.lkpAcrescimo.Text = descricao != null ? descricao.ToString() : "";
                }
                this.lkpAcrescimo.Focus();
            }
        }

        private void lkpPortador_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesPortador form = new FormPesPortador())
                {
                    form.ShowDialog();
                    object descricao = !form.donotlookup ? form.GetValueSelectedByFieldName("nome") : null;
                    if (descricao != null)
                        this.lkpPortador.Text = descricao != null ? descricao.ToString() : "";
                }
                this.lkpPortador.Focus();
            }
        }

        private void lkpHistorico_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesHistorico form = new FormPesHistorico())
                {
                    form.ShowDialog();
                    object descricao = !form.donotlookup ? form.GetValueSelectedByFieldName("ncdhistorico") : null;
                    if (descricao != null)
                        this.lkpHistorico.Text = descricao != null ? descricao.ToString() : "";
                }
                this.lkpHistorico.Focus();
            }
        }

        private void lkpPesConta_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            int handlePessoa = getHandlePessoaLookup();

            // The account list depends on the person, so without a resolved person handle the
            // search is refused and focus moves to the person field.
            if (handlePessoa == 0)
            {
                ControlMessage.ShowMessage("Informe antes a Pessoa.");
                if (this.lkpPessoa.CanFocus)
                    this.lkpPessoa.Focus();
            }
            else
            {
                if (e.Button.Kind == ButtonPredefines.Plus)
                {
                    FormPesLgPessoasPlanoCtas form = new FormPesLgPessoasPlanoCtas() { HandlePessoa = handlePessoa.ToString(), Vendedor = false };
                    form.ShowDialog();
                    object descricao = !form.donotlookup ? form.GetValueSelectedByFieldName("handle_conta") : null;
                    form.Dispose();
                    if (descricao != null)
                    {
                        this.lkpPesConta.Text = descricao.ToString();
                        this.lkpPesConta.EditValue = descricao;

                        // The picked "handle_conta" value is converted to int and loaded as the
                        // plan account stored on the record, so it must be numeric.
                        LgPlanoctas pcta = new EntityManagerBLL().Load<LgPlanoctas>(Convert.ToInt32(descricao));
                        ((TempFinanceiro)bsTempFin.DataSource).LgPctaHandlePessoa = pcta;
                    }
                }
            }
        }

        private void lkpCondicao_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesCondicoes form = new FormPesCondicoes())
                {
                    form.ShowDialog();

                    // The lookup's list is reloaded after the dialog closes, so the handle written
                    // into the text below can be matched against the current rows.
                    this.lkpCondicao.SetDataSource<Condicoes>(new EntityManagerBLL().List<Condicoes>(), "Handle_Descricao", "Handle");

                    object descricao = !form.donotlookup ? form.GetValueSelectedByFieldName("handle") : null;
                    if (descricao != null)
                        this.lkpCondicao.Text = descricao.ToString();
                }
                this.lkpCondicao.Focus();
            }
            // The Delete button clears the selected condition, and it works whether or not the
            // Plus branch ran.
            if (e.Button.Kind == ButtonPredefines.Delete)
                this.lkpCondicao.EditValue = null;
        }
        private void lkpFilial_Leave(object sender, EventArgs e)
        {
            // Only an editable branch field is resolved. FilHandle is overwritten even when the
            // text matches no branch and resolves to null.
            if (this.lkpFilial.Enabled && this.lkpFilial.Properties.ReadOnly == false)
            {
                SigFiliais filial = LookupFilial.LookupFilialGeral<SigFiliais>(this.lkpFilial, "HandleNome");

                ((TempFinanceiro)bsTempFin.DataSource).FilHandle = filial;
                this.lkpFilial.Text = filial != null ? filial.HandleNome : "";

                // When the client is not "TELBEBEX", the branch's management group is copied only if
                // the document has none yet. A group that was already chosen is never overwritten.
                if (filial != null && ((TempFinanceiro)bsTempFin.DataSource).GrgHandle == null && ParametrosBLL.getNomeCliente() != "TELBEBEX")
                {
                    ((TempFinanceiro)bsTempFin.DataSource).GrgHandle = filial.GrgHandle;
                    this.lkpGrupoGerencial.Text = filial.GrgHandle != null ? filial.GrgHandle.Handle_Reduzido : "";
                }
            }
        }

        private void lkpTipoDoc_Leave(object sender, EventArgs e)
        {
            if (this.lkpTipoDoc.Enabled && this.lkpTipoDoc.Properties.ReadOnly == false)
            {
                // The text left in the field is resolved to a TipoDocumento. When it matches none,
                // the record keeps its previous type and the dependent fields are left untouched.
                TipoDocumento tipoDocumento = new LookupTipoDocumento().LookupTipoDocumentoHandleDescricao<TipoDocumento>(this.lkpTipoDoc, "Handle_Descricao");
                if (tipoDocumento != null)
                {
                    this.lkpTipoDoc.Text = tipoDocumento.Handle_Descricao;
                    ((TempFinanceiro)bsTempFin.DataSource).TpDocHandle = tipoDocumento;

                    // atualizar campos relacionados a tipo documento
                    this.lkpBanco.Text = tipoDocumento.BanHandle != null ? tipoDocumento.BanHandle.Handle_Nome : "";
                    // After the document type's default bank, surcharge and bearer are written as
                    // text, each Leave handler is called directly, so those values go through the
                    // same resolution as a manual edit.
                    this.lkpBanco_Leave(sender, e);

                    this.lkpAcrescimo.Text = tipoDocumento.AcrHandle != null ? tipoDocumento.AcrHandle.Handle_Descricao : "";
                    this.lkpAcrescimo_Leave(sender, e);

                    this.lkpPortador.Text = tipoDocumento.PorHandle != null ? tipoDocumento.PorHandle.Handle_Nome : "";
                    this.lkpPortador_Leave(sender, e);

                    // encaminhar os campos de cheque
                    HabilitarCheque(tipoDocumento);

                    // Cheque fields and sacador/avalista fields are enabled from the chosen type.
                    // The block below clears any sacador/avalista data when the type does not use
                    // it.
                    HabilitarSacadorAvalista(tipoDocumento);

                    if (tipoDocumento.SacadorAvalista == false)
                    {
                        ((TempFinanceiro)bsTempFin.DataSource).CpfCnpjSacadorAvalista = null;
                        ((TempFinanceiro)bsTempFin.DataSource).NomeSacadorAvalista = null;

                        this.edtCnpjCpfSacorAvalista.Text = "";
                        this.edtNomeSacorAvalista.Text = "";
                    }
                }
            }
        }



        #endregion
    }//public class FormManFinanceiroInc : FormMan
}//namespace Zalneren.Forms.Forms.Manutencao
