/*
 * Handles the movement and payment-detail side of the financial document edit form. Field events
 * copy edited values into the Recpag bound to bsRecPag. The TempFinanceiroMovto list held in
 * _tempMovtos is shown in a grid, edited through FormManFinTempMovimentos and saved at once via
 * EntityManagerBLL. Selecting a row refreshes either its rateio grid or its bank-movement labels,
 * depending on the movement's operation code. Changing the history or the document value can carry
 * over into the stored temporary movements, and the temporary records tied to _tempFin are removed
 * when the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Zalneren.Entity;
using Zalneren.BLL;
using Zalneren.Forms.Util;
using Zalneren.Component.Infra.Util;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Forms.Controls;
using DevExpress.XtraEditors;
using NHibernate.Exceptions;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using Zalneren.Forms.Properties;
using Zalneren.EDoc;
using Zalneren.Util;
using Zalneren.DAL;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data.Mask;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Forms.Rotina;
using DevExpress.XtraPrinting;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManFinanceiroAlt : Zalneren.Forms.FormMan
    {
        /// <summary>
        /// Resolves the typed history through the lookup and stores it on the Recpag. It then
        /// rebuilds the complement text from the bank, person, document type, note, cheque,
        /// document and date fields. _handleHistorico keeps the last applied handle, so leaving the
        /// field again without a change does nothing.
        /// </summary>
        private void lkpHistorico_Leave(object sender, EventArgs e)
        {
            var historico = new LookupHistoricos().LookupHistoricoCodigoDescricao<Historicos>(this.lkpHistorico, "Historico_Descricao");
            // A null lookup result, or the same handle as last time, ends here and leaves the
            // complement untouched.
            if (historico == null || historico.Handle == _handleHistorico)
                return;

            (this.bsRecPag.DataSource as Recpag).HisHandle = historico;
            this.lkpHistorico.Text = historico.Historico_Descricao;

            string cdescPessoa = String.Empty;
            string cdescDocto = String.Empty;
            Pessoas pp = new Pessoas();

            if (!string.IsNullOrEmpty(this.lkpBanco.Text))
            {
                // Lookup texts are read in 'code|description' form; parts[1] takes the
                // description, so '3|CAIXA' gives 'CAIXA'.
                string[] parts = this.lkpBanco.Text.Split('|');
                cdescPessoa = parts[1];
            }
            else
                cdescPessoa = "";

            if (!string.IsNullOrEmpty(this.lkpPessoa.Text))
            {
                string[] parts = this.lkpPessoa.Text.Split('|');
                // For the person, the code part is parsed as an integer and the full Pessoas
                // record is fetched, because its name and short name are needed below.
                pp = PessoasBLL.GetPessoaPorCodigo(Convert.ToInt32(parts[0]));
            }
            else
                pp = null;

            if (!string.IsNullOrEmpty(lkpTipoDoc.Text))
            {
                string[] parts = this.lkpTipoDoc.Text.Split('|');
                cdescDocto = parts[1];
            }
            else
                cdescDocto = "";

            var nomePessoa = "";
            if (pp != null)
                nomePessoa = pp.Tipo == "F" ? pp.Apelido : pp.Fantasia;

            // The date argument drops the first three characters of the date text, so a dd/MM/yyyy
            // text passes MM/yyyy. A text of three characters or fewer passes an empty string.
            this.edtHisComplemento.Text = ControlComplementoHistorico.ComplementarHistorico(
                    historico.CdescHistorico, (pp != null ? pp.Nome : ""), nomePessoa,
                    this.edtNotaNumero.Text, "", cdescDocto, this.edtChequeNr.Text,
                    this.edtDocumento.Text, "", "", (this.edtData.Text.Length > 3 ? this.edtData.Text.Substring(3) : ""), cdescPessoa, "", "");

            (this.bsRecPag.DataSource as Recpag).HisComplemento = this.edtHisComplemento.Text;

            // Existing movements get the new history only after the user confirms. Each one
            // receives the history and complement and is written immediately.
            if (_tempMovtos != null && _tempMovtos.Count > 0)
                if (ControlMessage.ShowMessageConfirmation("Deseja aplicar este histórico nos enquadramentos ?"))
                {
                    foreach (var item in _tempMovtos)
                    {
                        item.HisHandle = historico;
                        item.HisComplemento = this.edtHisComplemento.Text;
                        // The entity manager is cleared before each single-item update, the same
                        // order used by the other update and delete paths in this form.
                        new EntityManagerBLL().Clear();
                        new EntityManagerBLL().UpdateAutoTransaction(item, item.Handle);
                    }
                }

            // Stored only after the Recpag and the movements are updated, so the early return
            // above compares against the history actually applied.
            _handleHistorico = historico.Handle;
        }

        /// <summary>
        /// Copies the parsed value into Recpag.Data only when the editor produced a DateTime; a
        /// null or other typed value leaves the bound field as it was.
        /// </summary>
        private void edtData_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (this.bsRecPag.DataSource as Recpag).Data = (DateTime)e.Value;
        }

        /// <summary>
        /// Same DateTime-only rule as edtData, writing DataLanc.
        /// </summary>
        private void edtDataLanc_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (this.bsRecPag.DataSource as Recpag).DataLanc = (DateTime)e.Value;
        }

        /// <summary>
        /// Same DateTime-only rule, writing DataEmissao.
        /// </summary>
        private void edtDataEmissao_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (this.bsRecPag.DataSource as Recpag).DataEmissao = (DateTime)e.Value;
        }

        /// <summary>
        /// Same DateTime-only rule, writing DtVenc.
        /// </summary>
        private void edtDtVenc_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (this.bsRecPag.DataSource as Recpag).DtVenc = (DateTime)e.Value;
        }

        /// <summary>
        /// Same DateTime-only rule, writing DtVencprev.
        /// </summary>
        private void edtDtVencprev_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (this.bsRecPag.DataSource as Recpag).DtVencprev = (DateTime)e.Value;
        }

        /// <summary>
        /// Returns the stored handle of the person whose code starts the lookup text, so '12|...'
        /// queries code 12. It returns 0 when the text is empty or its first part is not an
        /// integer.
        /// </summary>
        private int getHandlePessoaLookup()
        {
            if (!string.IsNullOrEmpty(this.lkpPessoa.Text))
            {
                string[] strPart = new string[0];
                strPart = this.lkpPessoa.Text.Split('|');

                if (Validacao.IsInteger(strPart[0]))
                    return Convert.ToInt32(new PessoasBLL().GetHandlePessoaPorCodigo(Convert.ToInt32(strPart[0].Trim())));
                else
                    return 0;
            }
            else
                return 0;
        }

        /// <summary>
        /// Opens the movement editor in insert mode.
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

        private void btnAlterarMovimentos_Click(object sender, EventArgs e)
        {
            // Update needs a non-empty _movimentos list and a focused row in the temporary
            // movements grid; otherwise the user is asked to select a record.
            if (_movimentos != null && _movimentos.Count > 0 && this.grdvwTempMovtos.GetFocusedRow() != null)
                ExecutarManutencaoMovimentos(OperationForm.Update);
            else
                ControlMessage.ShowMessage(Properties.ResourceMessage.SelecioneUmRegistro);
        }

        private void btnExcluirMovimentos_Click(object sender, EventArgs e)
        {
            if (_tempMovtos != null && _tempMovtos.Count > 0 && this.bsTempMovtos.Current != null)
            {
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaExclusaoRegistro))
                {
                    // The focused index is kept so the selection can be restored after removal.
                    // With five rows, deleting index 3 refocuses index 3 (the former row 4), while
                    // deleting index 4 leaves four rows and refocuses index 3.
                    var posicaoRegistro = this.grdvwTempMovtos.FocusedRowHandle;

                    // Only movements with a positive Handle are deleted in the database; others
                    // are just removed from the binding source.
                    if ((this.bsTempMovtos.Current as Entity.TempFinanceiroMovto).Handle > 0)
                    {
                        new EntityManagerBLL().Clear();
                        new EntityManagerBLL().DeleteAutoTransaction(this.bsTempMovtos.Current as Entity.TempFinanceiroMovto);
                    }

                    this.bsTempMovtos.RemoveCurrent();
                    // The grid is rebound after removal so it shows the changed list.
                    AtualizarGridTempMovtos();

                    if (grdvwTempMovtos.DataRowCount > posicaoRegistro)
                        grid_setPosicionarRegistroNoGrid(grdvwTempMovtos, posicaoRegistro, "", 0);
                    else
                        grid_setPosicionarRegistroNoGrid(grdvwTempMovtos, posicaoRegistro - 1, "", 0);
                }
            }
            else
                ControlMessage.ShowMessage(Properties.ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Opens FormManFinTempMovimentos for a new movement or for the focused one and returns the
        /// dialog result. When the dialog returns OK, it reloads _tempMovtos from the database for
        /// _tempFin, rebinds the grid and refocuses the row by Handle.
        /// </summary>
        private DialogResult ExecutarManutencaoMovimentos(OperationForm op = OperationForm.None)
        {
            DialogResult _dr = DialogResult.None;
            Entity.TempFinanceiroMovto _tfm;
            decimal vlrDoc = 0;

            if (op == OperationForm.Insert)
            {
                _tfm = new Entity.TempFinanceiroMovto();
                // For inserts, the offered value is the remaining balance: the document value
                // minus the sequence-1 movement total. For example, 1000.00 with 600.00 already
                // assigned offers 400.00. Updates pass 0.
                vlrDoc = (this.bsRecPag.DataSource as Recpag).Valor - FinanceiroBLL.getTotalTempMovtosPorSequencia(_tempMovtos, 1);
            }
            else
            {
                _tfm = (Entity.TempFinanceiroMovto)this.grdvwTempMovtos.GetFocusedRow();
            }

            // A Handle of zero or less is passed to the dialog as a null key.
            using (FormManFinTempMovimentos _form = new FormManFinTempMovimentos { _tempFin = _tempFin, KeyValue = _tfm.Handle <= 0 ? null : (object)_tfm.Handle, _saldoDocumento = vlrDoc, Operation = op })
            {
                try
                {
                    _form.ShowDialog();
                    _dr = _form.DialogResult;

                    if (_dr == DialogResult.OK)
                    {
                        // Reloading the whole list, instead of patching it, picks up whatever the
                        // dialog saved.
                        _tempMovtos = new FinanceiroBLL().ListTempMovimentosPorFinanceiro(_tempFin);
                        AtualizarGridTempMovtos();
                        grid_setPosicionarRegistroNoGrid(this.grdvwTempMovtos, 0, "Handle", _tfm.Handle);
                    }
                }
                finally
                {
                    _form.Dispose();
                }
            }

            return _dr;
        }

        private void AtualizarGridTempMovtos()
        {
            // Each binding is set to null before it is reassigned, so the binding source and grid
            // re-read the list even when the same list instance is assigned again.
            this.bsTempMovtos.DataSource = null;
            this.bsTempMovtos.DataSource = _tempMovtos;
            this.grdTempMovtos.DataSource = null;
            this.grdTempMovtos.DataSource = this.bsTempMovtos;
        }

        private void AtualizarGridTempRateios()
        {
            // Same rebind for the rateio grid; a null _tempRateiosDoMovto leaves it empty.
            this.bsTempRateios.DataSource = null;
            this.bsTempRateios.DataSource = _tempRateiosDoMovto;
            this.grdTempRateios.DataSource = null;
            this.grdTempRateios.DataSource = this.bsTempRateios;
        }

        private void edtChSituacaoData_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            // Same DateTime-only rule as the document dates, writing into the RpCheque bound to
            // bsRPCheque.
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (this.bsRPCheque.DataSource as RpCheque).SituacaoData = (DateTime)e.Value;
        }

        private void HabilitarCheque(TipoDocumento tipoDocumento)
        {
            // The cheque tab is visible only when a document type is given and its Cheque flag
            // converts to true.
            tabCheque.PageVisible = tipoDocumento == null ? false : Convert.ToBoolean(tipoDocumento.Cheque);
        }

        private void bsTempMovtos_PositionChanged(object sender, EventArgs e)
        {
            // Every change of the current movement refreshes the rateio or treasury panel.
            atualizarLayoutMovimento();
        }

        private void setDadosTesouraria(IList<MovBanco> lista)
        {
            // A null list clears all labels; otherwise only the first bank movement, entry 0, is
            // shown.
            if (lista != null)
            {
                this.lblMovBanco.Text = lista[0].BanHandle != null ? lista[0].BanHandle.Handle_Nome : "";
                this.lblMovControle.Text = lista[0].Handle.ToString();
                this.lblMovData.Text = DateTimeUtil.DateTimeToStr(lista[0].IData);
                this.lblMovDoc.Text = lista[0].Documento;
                this.lblMovValor.Text = lista[0].Valor.ToString();
                this.lblMovES.Text = lista[0].ES;
            }
            else
            {
                this.lblMovBanco.Text = string.Empty;
                this.lblMovControle.Text = string.Empty;
                this.lblMovData.Text = string.Empty;
                this.lblMovDoc.Text = string.Empty;
                this.lblMovValor.Text = string.Empty;
                this.lblMovES.Text = string.Empty;
            }
        }

        private void grdvwMovimentos_DoubleClick(object sender, EventArgs e)
        {
            // A double-click opens the focused movement, in View mode when the form is in View
            // mode and for update otherwise.
            if (this.grdvwTempMovtos.RowCount > 0)
                ExecutarManutencaoMovimentos(Operation == OperationForm.View ? this.Operation : OperationForm.Update);
        }

        private void FormManFinanceiroAlt_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing the form removes the temporary records tied to _tempFin.
            FinanceiroBLL.ExcluirTemporaria(_tempFin);
        }

        private void mniGridMovtosSalvarLayout_Click(object sender, EventArgs e)
        {
            // Saved layouts are keyed by the view name, the same key used when loading them on
            // Shown.
            grid_SaveConfXml(grdvwTempMovtos, grdvwTempMovtos.Name);
        }

        private void mniGridMovtosRestaurarLayout_Click(object sender, EventArgs e)
        {
            // Deletes the saved layout stored under this view's name.
            grid_DeleteConfXml(grdvwTempMovtos.Name);
        }

        private void mniGridRateiosSalvarLayout_Click(object sender, EventArgs e)
        {
            // Same as the movements grid, for the rateios view.
            grid_SaveConfXml(grdvwTempRateios, grdvwTempRateios.Name);
        }

        private void mniGridRateiosRestaurarLayout_Click(object sender, EventArgs e)
        {
            // Deletes the saved rateios layout stored under its view name.
            grid_DeleteConfXml(grdvwTempRateios.Name);
        }

        private void FormManFinanceiroAlt_Shown(object sender, EventArgs e)
        {
            // Layouts are loaded once the form is shown, and then focus goes to the document
            // field.
            grid_LoadConfXml(grdvwTempMovtos, grdvwTempMovtos.Name);
            grid_LoadConfXml(grdvwTempRateios, grdvwTempRateios.Name);

            this.edtDocumento.Focus();
        }

        private void edtNotaNumero_Leave(object sender, EventArgs e)
        {
            // A non-empty note number is left-padded with zeros to nine characters, so '123'
            // becomes '000000123'; longer texts are unchanged.
            if (!String.IsNullOrEmpty(this.edtNotaNumero.Text))
                this.edtNotaNumero.Text = this.edtNotaNumero.Text.PadLeft(9, '0');
        }

        private void atualizarLayoutMovimento()
        {
            // Runs only for a current TempFinanceiroMovto with a nonzero Handle. Operation codes 1
            // and 6 show the rateio group and hide the treasury group; any other code does the
            // reverse.
            if (this.bsTempMovtos.Current is Entity.TempFinanceiroMovto && (this.bsTempMovtos.Current as Entity.TempFinanceiroMovto).Handle != 0)
            {
                Entity.TempFinanceiroMovto tempFinMovto = (this.bsTempMovtos.Current as Entity.TempFinanceiroMovto);
                // Cleared first, so a movement without an origin handle shows an empty rateio grid
                // rather than the previous movement's rateios.
                _tempRateiosDoMovto = null;
                grpRateios.Visible = tempFinMovto.Operacao.Codigo == 1 || tempFinMovto.Operacao.Codigo == 6;
                grpTesouraria.Visible = !grpRateios.Visible;

                if (grpRateios.Visible)
                {
                    if (tempFinMovto.MovHandleOrigem > 0)
                        _tempRateiosDoMovto = new FinanceiroBLL().ListTempMovimentosRateioPorMovimento(tempFinMovto);

                    AtualizarGridTempRateios();
                }
                else
                {
                    // For other operations, the bank movements linked to the origin handle fill
                    // the treasury labels.
                    IList<MovBanco> lista = new FinanceiroBLL().ListMovimentacaoBancariaPorMovto(tempFinMovto.MovHandleOrigem);
                    setDadosTesouraria(lista);
                }
            }
        }

        private void edtValor_Leave(object sender, EventArgs e)
        {
            // Acts only when the typed value differs from _valor, the last accepted value.
            if (string.IsNullOrEmpty(this.edtValor.Text) == false &&
                (decimal)this.edtValor.EditValue != _valor)
            {
                decimal valorDigitado = (decimal)this.edtValor.EditValue;
                int qtdResgistros = (this._tempMovtos != null ? this._tempMovtos.Count : 0);
                int qtdRateios = (this._tempRateiosDoMovto != null ? this._tempRateiosDoMovto.Count : 0);

                // With exactly one movement and at most one rateio, the new value is written into
                // both records and saved, so they follow the document value. For example, one
                // movement of 500 and a new value of 650 makes the movement 650.
                if (qtdResgistros == 1 && qtdRateios <= 1)
                {
                    this._tempMovtos[0].Valor = valorDigitado;
                    new EntityManagerBLL().Clear();
                    new EntityManagerBLL().UpdateAutoTransaction(this._tempMovtos[0], this._tempMovtos[0].Handle);

                    if (qtdRateios == 1)
                    {
                        this._tempRateiosDoMovto[0].Valor = valorDigitado;
                        new EntityManagerBLL().Clear();
                        new EntityManagerBLL().UpdateAutoTransaction(this._tempRateiosDoMovto[0], this._tempRateiosDoMovto[0].Handle);
                    }

                    AtualizarGridTempMovtos();
                }
                else if (qtdResgistros > 1 || qtdRateios > 1)
                {
                    // With several movements or rateios, nothing is changed automatically. The
                    // sequence-1 total must equal the typed value; otherwise a message is shown
                    // and _valor is left as it was, so the check runs again on the next leave.
                    var total = FinanceiroBLL.getTotalTempMovtosPorSequencia(this._tempMovtos, 1);
                    if (total != valorDigitado)
                    {
                        ControlMessage.ShowMessage("O Total dos Enquadramentos não pode ser diferente do Valor do Documento.\nTotal Enquadramentos = " + total.ToString("N2") + "\nValor Documento = " + valorDigitado.ToString("N2"));
                        return;
                    }
                }

                // Also reached when there are no movements; the value is then accepted without any
                // check.
                _valor = (decimal)this.edtValor.EditValue;
            }
        }

        private void tabPrincipal_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Opening the enquadramento tab refreshes the panel for the current movement.
            if (this.tabPrincipal.SelectedTabPage == this.tabEnquadramento)
                atualizarLayoutMovimento();
        }

        private void lkpGrupoGerencial_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The Plus button opens the group search. A selected handle is written into the lookup
            // text, and focus returns to the lookup so that leaving it resolves the value through
            // lkpGrupoGerencial_Leave.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesGrupoGerencial pesquisa = new FormPesGrupoGerencial())
                {
                    pesquisa.ShowDialog();
                    // When donotlookup is true, no selection is read and the text stays unchanged.
                    object handle = pesquisa.donotlookup == false ? pesquisa.GetValueSelectedByFieldName("handle") : null;
                    if (handle != null)
                        this.lkpGrupoGerencial.Text = (handle != null ? handle.ToString() : "");
                }
                this.lkpGrupoGerencial.Focus();
            }
        }

        private void lkpGrupoGerencial_Leave(object sender, EventArgs e)
        {
            // Only an enabled, editable lookup is resolved. It shows the reduced handle or an
            // empty string and stores the found group, or null, on the Recpag.
            if (this.lkpGrupoGerencial.Enabled && !this.lkpGrupoGerencial.Properties.ReadOnly)
            {
                GrupoGerencial grgLkp = new LookupGrupoGerencial().LookupGrupoGerencialPorHandleReduzido<GrupoGerencial>(this.lkpGrupoGerencial, "Handle_Reduzido");
                this.lkpGrupoGerencial.Text = grgLkp != null ? grgLkp.Handle_Reduzido : "";
                (bsRecPag.DataSource as Recpag).GrgHandle = grgLkp;
            }
        }

        private void HabilitarSacadorAvalista(TipoDocumento tipoDocumento)
        {
            // Same rule as HabilitarCheque, using the SacadorAvalista flag.
            TabSacadorAvalista.PageVisible = tipoDocumento == null ? false : Convert.ToBoolean(tipoDocumento.SacadorAvalista);
        }

        private void edtCnpjCpfSacorAvalista_Leave(object sender, EventArgs e)
        {
            // The document is checked by its digit count, 11 for CPF and 14 for CNPJ. It is
            // validated, formatted and then looked up among the saved sacadores.
            var documento = this.edtCnpjCpfSacorAvalista.Text.RemoverFormatacao();

            if (documento != null)
            {
                if (documento.Length != 11 && documento.Length != 14){
                    ShowInvalidMessage(ResourceMessage.CnpjCpfInvalido);
                    return;
                }

                if (documento.Length == 11)
                {
                    // An all-nines value is rejected before the check-digit validation; on failure
                    // the name is cleared and focus moves to the search.
                    if (documento == "99999999999" || Validacao.ValidaCPF(documento) == false)
                    {
                        ShowInvalidMessage("CPF inválido.");
                        this.edtNomeSacorAvalista.Text = "";
                        return;
                    }
                    else
                        documento = Validacao.FormatarCPF(documento);
                }
                else if (documento.Length == 14)
                {
                    if (documento == "99999999999999" || Validacao.ValidaCNPJ(documento) == false)
                    {
                        ShowInvalidMessage("CNPJ inválido.");
                        this.edtNomeSacorAvalista.Text = "";
                        return;
                    }
                    else
                        documento = Validacao.FormatarCNPJ(documento);
                }
            }

            // The lookup compares unformatted digits, while the formatted text is what goes back
            // into the editor.
            var sacadorAvalista = managerBll.Consultar<SacadorAvalista>(c => c.CpfCnpj == documento.RemoverFormatacao()).FirstOrDefault();
            // When found, both the document and the name are copied onto the Recpag and shown.
            if (sacadorAvalista != null)
            {
                (bsRecPag.DataSource as Recpag).CpfCnpjSacadorAvalista = sacadorAvalista.CpfCnpj;
                (bsRecPag.DataSource as Recpag).NomeSacadorAvalista = sacadorAvalista.Nome;
                this.edtCnpjCpfSacorAvalista.Text = documento;
                this.edtNomeSacorAvalista.Text = sacadorAvalista.Nome;
            }
            else if (sacadorAvalista == null && this.edtNomeSacorAvalista.Text != "")
            {
                // When not found and a name was already typed, the tab is selected, the name field
                // is focused and its text is cleared.
                tabDocCheque.SelectedTabPage = TabSacadorAvalista;
                if (this.edtNomeSacorAvalista.CanFocus)
                    this.edtNomeSacorAvalista.Focus();

                this.edtNomeSacorAvalista.Text = "";
            }
            else if (sacadorAvalista == null)
            {
                // When not found and no name was typed, only the formatted document is kept in the
                // editor.
                this.edtCnpjCpfSacorAvalista.Text = documento;
            }
        }

        private void ShowInvalidMessage(string message)
        {
            // Shows the message, switches to the sacador tab and moves focus to the search button.
            ControlMessage.ShowMessage(message);
            tabDocCheque.SelectedTabPage = TabSacadorAvalista;
            if (edtCnpjCpfSacorAvalista.CanFocus)
                this.btnBuscarSacadorAvalista.Focus();
        }

        private void btnBuscarSacadorAvalista_Click(object sender, EventArgs e)
        {
            var formRotSacadorAvalista = new FormRotSacadorAvalista();
            formRotSacadorAvalista.ShowDialog();
            var retorno = formRotSacadorAvalista.RetornarDados();
            formRotSacadorAvalista.Dispose();
            // RetornarDados is read after the dialog closes: index 0 holds the document and index
            // 1 the name, and a null document means nothing was chosen.
            if (retorno[0] != null)
            {
                (bsRecPag.DataSource as Recpag).CpfCnpjSacadorAvalista = retorno[0].ToString().RemoverFormatacao();
                (bsRecPag.DataSource as Recpag).NomeSacadorAvalista = retorno[1].ToString();
                this.edtCnpjCpfSacorAvalista.Text = retorno[0];
                this.edtNomeSacorAvalista.Text = retorno[1];
            }
        }

        private void edtCnpjCpfSacorAvalista_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 in the document field runs the same search as the button and marks the key as
            // handled.
            if (e.KeyCode == Keys.F5)
            {
                btnBuscarSacadorAvalista_Click(null, null);
                e.Handled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components container before the base form is disposed.
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }
    }
}
