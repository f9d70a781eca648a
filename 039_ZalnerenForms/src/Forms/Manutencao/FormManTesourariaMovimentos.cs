/*
 * Edits one treasury movement (a Movimentos bound through bsMovto) that belongs to the bank
 * movement in _movBanco, together with its list of cost-center splits (Rateios) shown in
 * grdRateios. For an insert, Shown pre-fills the person, history and complement from _movBanco and
 * the value from _saldoDocumento. For an edit, LoadKey loads the movement and its splits and seeds
 * the handles of the last accepted account and history. The lookup editors are display-only
 * bindings, so their Leave handlers resolve the typed text into entities and assign those entities
 * to the bound Movimentos. The movement is inserted by setIncluirMov either from Save or on the
 * first opening of the split dialog, whichever comes first; after that, Save updates the record.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Zalneren.Component.Infra.Util;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using DevExpress.XtraEditors;
using Zalneren.Forms.Forms.Pesquisa;
using DevExpress.XtraEditors.DXErrorProvider;
using Zalneren.Forms.Properties;
using Zalneren.BLL;
using Zalneren.Util;
using Zalneren.Forms.Util;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManTesourariaMovimentos : FormMan
    {
        /// <summary>
        /// Splits of the current movement, backing bsRateios. It may be null after LoadKey.
        /// ValidateBeforeSave compares its sum with Valor, and ExecutarManutencaoRateios uses it to
        /// compute the amount still available for a new split.
        /// </summary>
        private IList<Rateios> _listRateios;
        /// <summary>
        /// Handle of the financial account last accepted in lkpCtaFinanceira_Leave or loaded in
        /// LoadKey, with 0 meaning none. The accounting account is derived again only when the new
        /// pick differs from this value, so leaving the field unchanged keeps an accounting account
        /// the user chose by hand.
        /// </summary>
        private int _handleContaFin;
        /// <summary>
        /// Handle of the history last applied. The complement text is rebuilt only when the
        /// resolved history differs from it, so leaving the history field again does not overwrite
        /// an edited complement.
        /// </summary>
        private int _handleHistorico;
        /// <summary>
        /// Keeps btnIncluirRateios_Click opening new split dialogs for as long as each one is
        /// confirmed with OK.
        /// </summary>
        private bool _continuaInclusao;
        
        /// <summary>
        /// Remaining balance supplied by the caller. When it is positive during an insert, Shown
        /// uses it as the initial Valor.
        /// </summary>
        public decimal _saldoDocumento;
        /// <summary>
        /// Parent bank movement. setIncluirMov, Save and lkpHistorico_Leave read its members
        /// without a null check, so it must be set before any of them runs.
        /// </summary>
        public MovBanco _movBanco { get; set; }

        public FormManTesourariaMovimentos()
        {
            InitializeComponent();

            // A blank movement serves as the insert record; LoadKey replaces it with the stored
            // one when editing.
            bsMovto.DataSource = new Movimentos();
            _listRateios = new List<Rateios>();

            // The lookup bindings use DataSourceUpdateMode.Never, so typed text never writes into
            // the nested display properties. Only the Leave and ButtonClick handlers change these
            // references. Valor and HisComplemento use the default mode and write back directly.
            lkpPessoa.DataBindings.Add("EditValue", bsMovto, "PesHandle.Codigo_Nome_Documento", true, DataSourceUpdateMode.Never);
            lkpCtaFinanceira.DataBindings.Add("EditValue", bsMovto, "LgPctaHandleFin.Reduzido_Descricao", true, DataSourceUpdateMode.Never); 
            lkpCtaContabil.DataBindings.Add("EditValue", bsMovto, "LgPctaHandle.Reduzido_Descricao", true, DataSourceUpdateMode.Never); 
            edtValor.DataBindings.Add("EditValue", bsMovto, "Valor");
            lkpHistorico.DataBindings.Add("EditValue", bsMovto, "HisHandle.Historico_Descricao", true, DataSourceUpdateMode.Never);
            edtHisComplemento.DataBindings.Add("EditValue", bsMovto, "HisComplemento");

            // The three lookups must hold a selection and the complement must be non-empty for the
            // validation provider to pass.
            dxValidationProvider.SetValidationRule(lkpCtaFinanceira, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(lkpCtaContabil, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(lkpHistorico, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(edtHisComplemento, ValidationRuleNotEmpty);
        }

        #region Events

        /// <summary>
        /// Resolves the typed text into a Pessoas record by code, name or document. It is skipped
        /// when the editor is disabled or read-only, and an unresolved text leaves the bound person
        /// unchanged.
        /// </summary>
        private void lkpPessoa_Leave(object sender, EventArgs e)
        {
            if (lkpPessoa.Enabled && !lkpPessoa.Properties.ReadOnly)
            {
                var pessoa = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(
                    lkpPessoa,
                    "Codigo_Nome_Documento", "");

                if (pessoa != null)
                {
                    // Blocked and inactive are checked separately, so one person can produce both
                    // messages in turn.
                    if (pessoa.Bloqueado)
                    {
                        ControlMessage.ShowMessage(ResourceMessage.PessoaBloqueada);
                        if (lkpPessoa.CanFocus) lkpPessoa.Focus();
                    }
                    if (!pessoa.Ativo)
                    {
                        ControlMessage.ShowMessage(ResourceMessage.PessoaInativa);
                        if (lkpPessoa.CanFocus) lkpPessoa.Focus();
                    }

                    ((Movimentos)bsMovto.DataSource).PesHandle = pessoa;
                    lkpPessoa.Text = pessoa.Codigo_Nome_Documento;
                }
            }
        }

        /// <summary>
        /// Resolves the text against the financial chart (PlnHandleFin). An account of type "A" is
        /// accepted; an account of type "T" is rejected with a message and focus returns to the
        /// editor.
        /// </summary>
        private void lkpCtaFinanceira_Leave(object sender, EventArgs e)
        {
            if (lkpCtaFinanceira.Enabled && !lkpCtaFinanceira.Properties.ReadOnly)
            {
                var conta = new LookupPlanoCtas().LookupContasReduzidoDescricaoSomenteAnaliticas<LgPlanoctas>(
                    lkpCtaFinanceira,
                    "Reduzido_Descricao", GlobalConfig.Config.PlnHandleFin);

                if (conta != null && conta.CTpConta == "A")
                {
                    lkpCtaFinanceira.Text = conta.Reduzido_Descricao;
                    ((Movimentos) bsMovto.DataSource).LgPctaHandleFin = conta;

                    // The accounting account is derived from the financial one only when the
                    // account changes. For example, picking account 12 after 12 keeps the current
                    // accounting account, while picking 15 after 12 replaces it when a mapping
                    // exists.
                    if (conta.Handle != _handleContaFin) { 
                       var contaContabil = new LgPlanosBLL().getContaContabilPorContaFinanceira(conta);

                       if (contaContabil != null)
                       {
                           lkpCtaContabil.Text = contaContabil.Reduzido_Descricao;
                           ((Movimentos) bsMovto.DataSource).LgPctaHandle = contaContabil;
                       }
                    }
                }
                else if (conta != null && conta.CTpConta == "T")
                {
                    ControlMessage.ShowMessage(ResourceMessage.NaoSeraPermitidoLancamentoCtaTitulo);
                    if (lkpCtaFinanceira.CanFocus) lkpCtaFinanceira.Focus();
                }

                // Updated after every lookup, including "T" accounts. An unresolved text sets it
                // to 0, so the next valid pick counts as a change and derives the accounting
                // account again.
                _handleContaFin = conta != null ? conta.Handle : 0;
            }
        }

        /// <summary>
        /// Same resolution against the accounting chart (PlnHandle); no other field depends on this
        /// choice.
        /// </summary>
        private void lkpCtaContabil_Leave(object sender, EventArgs e)
        {
            if (lkpCtaContabil.Enabled && !lkpCtaContabil.Properties.ReadOnly)
            {
                var conta = new LookupPlanoCtas().LookupContasReduzidoDescricaoSomenteAnaliticas<LgPlanoctas>(
                    lkpCtaContabil,
                    "Reduzido_Descricao", GlobalConfig.Config.PlnHandle);

                if (conta != null && conta.CTpConta == "A")
                {
                    lkpCtaContabil.Text = conta.Reduzido_Descricao;
                    ((Movimentos) bsMovto.DataSource).LgPctaHandle = conta;
                }
                else if (conta != null && conta.CTpConta == "T")
                {
                    ControlMessage.ShowMessage(ResourceMessage.NaoSeraPermitidoLancamentoCtaTitulo);
                    if (lkpCtaContabil.CanFocus) lkpCtaContabil.Focus();
                }
            }
        }

        /// <summary>
        /// Completes the bound movement for first insertion. It takes a new handle from the
        /// "MOVIMENTOS" sequence, copies the branch, origin, origin type, document type and
        /// time-stripped date from _movBanco, and applies fixed defaults: double entry, sequence 1
        /// and operation code 1. It then stamps the insert user, date and time.
        /// </summary>
        private void setIncluirMov()
        {
            try
            {
                ((Movimentos)bsMovto.DataSource).Handle = new HandleBLL().GeraHandle("MOVIMENTOS", 1);
                ((Movimentos)bsMovto.DataSource).MbaHandle = _movBanco;
                ((Movimentos)bsMovto.DataSource).FilHandle = _movBanco.FilHandle;
                ((Movimentos)bsMovto.DataSource).Origem = _movBanco.Origem;
                ((Movimentos)bsMovto.DataSource).OrigemTipo = _movBanco.OrigemTipo;
                ((Movimentos)bsMovto.DataSource).TpDocHandle = _movBanco.TpdocHandle;
                ((Movimentos)bsMovto.DataSource).NaoContabiliza = false;
                ((Movimentos)bsMovto.DataSource).Partida = "Dobrada";
                ((Movimentos)bsMovto.DataSource).Sequencia = 1;
                ((Movimentos)bsMovto.DataSource).Tipo = "Documento";
                ((Movimentos)bsMovto.DataSource).Operacao = new FinanceiroBLL().getOperacaoPorCodigo(1);
                ((Movimentos)bsMovto.DataSource).Data = DateTimeUtil.RemoveHoras(_movBanco.Data);
                ((Movimentos)bsMovto.DataSource).IUsu = GlobalUsuario.Usuario.Login;
                ((Movimentos)bsMovto.DataSource).IData = DateTimeUtil.RemoveHoras(DateTime.Now);
                ((Movimentos)bsMovto.DataSource).IHora = DateTimeUtil.RemoveData(DateTime.Now);
                // Runs from both Save and ExecutarManutencaoRateios, so opening the split dialog
                // stores the movement before the form itself is confirmed.
                new EntityManagerBLL().InsertAutoTransaction((Movimentos)bsMovto.DataSource);
            }
            catch (Exception)
            {
                ((Movimentos)bsMovto.DataSource).Handle = 0;
                // The handle was reset to 0 just before this line, so a later Save or split
                // attempt generates a new handle and inserts again. The bare throw keeps the
                // original stack trace.
                throw;
            }
        }

        /// <summary>
        /// Loads the movement for the integer key, then its splits. The order of assignments
        /// matters: the list and the handles are set before bsMovto switches to the loaded record.
        /// </summary>
        protected override void LoadKey(object value)
        {
            Movimentos mov = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Movimentos>((int)value);
            _listRateios = new TesourariaBLL().ListRateioPorMovimento(mov);

            // When no list is returned, bsRateios keeps its previous source and _listRateios stays
            // null until a split is added.
            if (_listRateios != null)
               bsRateios.DataSource = _listRateios;

            // Seeding these handles means the first Leave on an unchanged account or history
            // neither derives the accounting account again nor rebuilds the stored complement.
            _handleContaFin = mov.LgPctaHandleFin != null ? mov.LgPctaHandleFin.Handle : 0;
            _handleHistorico = mov.HisHandle != null ? mov.HisHandle.Handle : 0;

            bsMovto.DataSource = mov;
        }

        /// <summary>
        /// Two checks run in order. The movement check comes first, and the split total is compared
        /// only when that check passes.
        /// </summary>
        protected override bool ValidateBeforeSave()
        {
            // The total is 0 when there are no splits, which skips the sum check. For example,
            // with Valor 100 and splits of 60 and 30, the total of 90 is rejected and both figures
            // are shown; with no splits, the save proceeds.
            decimal vlrRateios = _listRateios != null && _listRateios.Count > 0 ? _listRateios.Select(p => p.Valor).Sum() : 0;

            // A true result blocks the save with the message about an existing classification.
            if (new TesourariaBLL().ValidaInclusaoMovto((Movimentos)bsMovto.DataSource, _movBanco
                ,((Movimentos)bsMovto.DataSource).Handle) == true)
            {
                ControlMessage.ShowMessage(ResourceMessage.EnquandramentoContaExistente);
                return false;
            }
            else if(vlrRateios > 0 && vlrRateios != ((Movimentos)bsMovto.DataSource).Valor)
            {
                ControlMessage.ShowMessage("O Total dos Rateios não pode ser diferente do Valor do Enquadramento.\nTotal Rateios = " +
                    vlrRateios.ToString("N2") + "\nValor Enquadramento = " + ((Movimentos)bsMovto.DataSource).Valor.ToString("N2"));
                return false;
            }
            else
            {
                return true;
            }
        }

        protected override bool Save()
        {
            // Saving always re-imposes the date and the "Documento" type from _movBanco, so an
            // edited movement keeps the parent's date.
            new EntityManagerBLL().Clear();
            ((Movimentos)bsMovto.DataSource).Data = DateTimeUtil.RemoveHoras(_movBanco.Data);
            ((Movimentos)bsMovto.DataSource).Tipo = "Documento";

            // A handle of 0 means the movement has not been inserted yet. When the split dialog
            // has already inserted it, this branch updates the record instead.
            if (((Movimentos)bsMovto.DataSource).Handle == 0)
                setIncluirMov();
            else
            {
                ((Movimentos)bsMovto.DataSource).AUsu = GlobalUsuario.Usuario.Login;
                ((Movimentos)bsMovto.DataSource).AData = DateTimeUtil.RemoveHoras(DateTime.Now);
                ((Movimentos)bsMovto.DataSource).AHora = DateTimeUtil.RemoveData(DateTime.Now);
                // Updates stamp the alteration user, date and time and write by the movement's own
                // handle.
                new EntityManagerBLL().UpdateAutoTransaction((Movimentos)bsMovto.DataSource, ((Movimentos)bsMovto.DataSource).Handle);
            }

            return true;
        }

        /// <summary>
        /// Resolves the history by code and description. Only a change of history updates the bound
        /// reference and regenerates the complement.
        /// </summary>
        private void lkpHistorico_Leave(object sender, EventArgs e)
        {
            var historico = new LookupHistoricos().LookupHistoricoCodigoDescricao<Historicos>(
                lkpHistorico,
                "Historico_Descricao");

            if (historico != null && historico.Handle != _handleHistorico)
            {
                ((Movimentos)bsMovto.DataSource).HisHandle = historico;
                lkpHistorico.Text = historico.Historico_Descricao;

                // Rebuilds the complement from the history's template using values from _movBanco:
                // person name, document type, document number, bank name and date. Substring(3)
                // drops the first three characters of the short date, which turns a "dd/MM/yyyy"
                // form into "MM/yyyy". Any complement typed earlier is overwritten.
                edtHisComplemento.Text = ControlComplementoHistorico.ComplementarHistorico(historico.CdescHistorico,
                                                                                                _movBanco.PessoaNome,
                                                                                                "",
                                                                                                "", "", _movBanco.TpdocHandle != null ? _movBanco.TpdocHandle.Descricao : "",
                                                                                                "", _movBanco.Documento, "", "", _movBanco.Data.ToShortDateString().Substring(3),
                                                                                                _movBanco.BanHandle != null ? _movBanco.BanHandle.Nome : "", "", "");

                // Recorded so that leaving the field again with the same history keeps the current
                // complement.
                _handleHistorico = historico.Handle;
            } 
        }
        #endregion

        /// <summary>
        /// Pre-fills fields only in insert mode; in every mode, focus starts on the financial
        /// account.
        /// </summary>
        private void FormManTesourariaMovimentos_Shown(object sender, EventArgs e)
        {
            if (Operation == OperationForm.Insert)
            {
                if (_movBanco != null)
                {
                    if (!string.IsNullOrEmpty(_movBanco.PessoaNome))
                    {
                        lkpPessoa.Text = _movBanco.PessoaNome;
                        // Calls the Leave handler directly so the copied name is resolved into a
                        // person reference, exactly as if the user had typed it.
                        lkpPessoa_Leave(sender, e);
                    }

                    // History and complement are copied without updating _handleHistorico. The
                    // first Leave that resolves a history will therefore rebuild the copied
                    // complement.
                    lkpHistorico.Text = _movBanco.HisHandle != null ? _movBanco.HisHandle.Historico_Descricao : "";
                    ((Movimentos)bsMovto.DataSource).HisHandle = _movBanco.HisHandle;
                    ((Movimentos)bsMovto.DataSource).HisComplemento = _movBanco.HisComplemento;
                    edtHisComplemento.Text = _movBanco.HisComplemento;
                }

                // A zero or negative balance leaves Valor as bound.
                if (_saldoDocumento > 0)
                {
                    ((Movimentos)bsMovto.DataSource).Valor = _saldoDocumento;
                    edtValor.EditValue = _saldoDocumento;
                }
            }

            lkpCtaFinanceira.Focus();
        }        

        /// <summary>
        /// Opens insert dialogs one after another, so several splits can be entered in a row; the
        /// loop stops at the first dialog not closed with OK.
        /// </summary>
        private void btnIncluirRateios_Click(object sender, EventArgs e)
        {
            _continuaInclusao = true;

            while (_continuaInclusao)
            {
                try
                {
                    _continuaInclusao = ExecutarManutencaoRateios(OperationForm.Insert) == DialogResult.OK;
                }
                catch (Exception ex)
                {
                    // Cleared so that the loop does not reopen the dialog after a failure.
                    _continuaInclusao = false;
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Opens the split dialog for an insert or for the focused row and merges the confirmed
        /// split into _listRateios. It returns the dialog result, which drives the insert loop.
        /// </summary>
        private DialogResult ExecutarManutencaoRateios(OperationForm op = OperationForm.None)
        {
            DialogResult dlgResult = DialogResult.None;
            Rateios rateio;
            decimal vlrRestanteRat = new decimal();

            // The split dialog receives this movement, so the movement is inserted first when it
            // has no handle yet.
            if (((Movimentos)bsMovto.DataSource).Handle == 0)
                setIncluirMov();

            if (op == OperationForm.Insert)
            {
                rateio = new Rateios();
                // The new split is offered the amount not yet split. For example, Valor 100 with
                // existing splits totalling 40 passes 60; for updates the amount stays 0.
                vlrRestanteRat = ((Movimentos)bsMovto.DataSource).Valor - TesourariaBLL.getTotalRateios(_listRateios);
            }
            else
                rateio = (Rateios)grdvwRateios.GetFocusedRow();

            // A split with Handle 0 has not been stored, so the dialog gets a null key.
            using (var frmRateios = new FormManTesourariaRateios()
            {
                movimentos = (Movimentos)bsMovto.DataSource,
                KeyValue = rateio.Handle > 0 ? rateio.Handle : (int?)null,
                saldoDocumento = vlrRestanteRat,
                Operation = op
            })
            {
                try
                {
                    frmRateios.ShowDialog();
                    dlgResult = frmRateios.DialogResult;

                    if (dlgResult == DialogResult.OK)
                    {
                        // The list can be null after LoadKey returned no list.
                        if (_listRateios == null)
                            _listRateios = new List<Rateios>();

                        if(op == OperationForm.Insert)
                            _listRateios.Add((Rateios)frmRateios.bsRateio.DataSource);
                        else
                        {
                            // Replaces the entry at the position of bsRateios.Current, which is
                            // assumed to be the focused row that was edited.
                            int x = _listRateios.IndexOf((Rateios)bsRateios.Current);
                            _listRateios[x] = (Rateios)frmRateios.bsRateio.DataSource;
                        }
                        
                        // Rebinds the grid so it shows the changed list.
                        AtualizarGridRat();
                        
                        grid_setPosicionarRegistroNoGrid(grdvwRateios, 0, "Handle", rateio.Handle);
                    }
                }
                finally
                {
                    if (frmRateios != null)
                        frmRateios.Dispose();
                }

                return dlgResult;
            }
        }

        /// <summary>
        /// Clearing each DataSource before assigning it again forces the binding source and the
        /// grid to re-read the list. The list is the same instance changed in place.
        /// </summary>
        private void AtualizarGridRat()
        {
            bsRateios.DataSource = null;
            bsRateios.DataSource = _listRateios;

            grdRateios.DataSource = null;
            grdRateios.DataSource = bsRateios;
        }

        /// <summary>
        /// Editing requires a focused row and a non-empty list; otherwise the user is asked to
        /// select a record.
        /// </summary>
        private void btnAlterarRateios_Click(object sender, EventArgs e)
        {
            if(grdvwRateios.GetFocusedRow() != null && _listRateios.Count > 0)
                ExecutarManutencaoRateios(OperationForm.Update);
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }


        #region Lookup Events Click

        /// <summary>
        /// The ellipsis opens the person search with the inactive filter hidden and places the
        /// selected name in the editor. The actual resolution happens in lkpPessoa_Leave once focus
        /// leaves the field.
        /// </summary>
        private void lkpPessoa_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (var frmPesquisaPortador = new FormPesPessoas() { tipoPessoa = "" })
                {
                    frmPesquisaPortador.chkInativos.Visible = false;
                    frmPesquisaPortador.ShowDialog();
                    // A true donotlookup means the search closed without a selection, which leaves
                    // the text as it was.
                    var valuePendor = frmPesquisaPortador.donotlookup ? null : frmPesquisaPortador.GetValueSelectedByFieldName("nome");

                    if (valuePendor != null)
                        lkpPessoa.Text = valuePendor.ToString();
                }

                lkpPessoa.Focus();
            }
        }

        /// <summary>
        /// The ellipsis searches the financial chart and writes the chosen reduced code as text,
        /// which lkpCtaFinanceira_Leave then resolves. Delete clears both the editor and the bound
        /// financial account.
        /// </summary>
        private void lkpCtaFinanceira_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (var frmPesquisaPlanoCtas = new FormPesLgPlanoContas())
                {
                    frmPesquisaPlanoCtas.handlePlano = GlobalConfig.Config.PlnHandleFin;
                    frmPesquisaPlanoCtas.ShowDialog();
                    var valueCodPlano = frmPesquisaPlanoCtas.donotlookup ? null : frmPesquisaPlanoCtas.GetValueSelectedByFieldName("nreduzido");

                    if (valueCodPlano != null)
                        lkpCtaFinanceira.Text = valueCodPlano != null ? valueCodPlano.ToString() : "";
                }

                lkpCtaFinanceira.Focus();
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lkpCtaFinanceira.EditValue = null;
                ((Movimentos)bsMovto.Current).LgPctaHandleFin = null;
            }
        }

        /// <summary>
        /// Same behaviour against the accounting chart, writing to the bound accounting account.
        /// </summary>
        private void lkpCtaContabil_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (var frmPesquisaPlanoCtas = new FormPesLgPlanoContas())
                {
                    frmPesquisaPlanoCtas.handlePlano = GlobalConfig.Config.PlnHandle;
                    frmPesquisaPlanoCtas.ShowDialog();
                    var valueCodPlano = frmPesquisaPlanoCtas.donotlookup ? null : frmPesquisaPlanoCtas.GetValueSelectedByFieldName("nreduzido");

                    if (valueCodPlano != null)
                        lkpCtaContabil.Text = valueCodPlano != null ? valueCodPlano.ToString() : "";
                }

                lkpCtaContabil.Focus();
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lkpCtaContabil.EditValue = null;
                ((Movimentos)bsMovto.Current).LgPctaHandle = null;
            }
        }

        /// <summary>
        /// The ellipsis puts the chosen history code in the editor, which lkpHistorico_Leave
        /// resolves. The Delete branch clears the editor and the bound history.
        /// </summary>
        private void lkpHistorico_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (var frmPesquisaHistorico = new FormPesHistorico())
                {
                    frmPesquisaHistorico.ShowDialog();
                    var valueCodHist = frmPesquisaHistorico.donotlookup ? null : frmPesquisaHistorico.GetValueSelectedByFieldName("ncdhistorico");

                    if (valueCodHist != null)
                        lkpHistorico.Text = valueCodHist != null ? valueCodHist.ToString() : "";
                }

                lkpHistorico.Focus();
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lkpHistorico.EditValue = null;
                ((Movimentos)bsMovto.DataSource).HisHandle = null;
            }
        }

        #endregion

        /// <summary>
        /// Requires a non-empty list and a current row, and asks for confirmation before removing
        /// anything.
        /// </summary>
        private void btnExcluirRateios_Click(object sender, EventArgs e)
        {
            if (_listRateios.Count > 0 && bsRateios.Current != null)
            {
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaExclusaoRegistro))
                {
                    // The focused position is saved before removal so focus can be restored near
                    // it afterwards.
                    int rowHandleRateio = grdvwRateios.FocusedRowHandle;

                    // Only splits with a stored handle are deleted from the database; unsaved ones
                    // are just removed from the list.
                    if (((Rateios)bsRateios.Current).Handle > 0)
                    {
                        new EntityManagerBLL().Clear();
                        new EntityManagerBLL().DeleteAutoTransaction(bsRateios.Current);
                    }

                    // Removes the split from _listRateios, since that list is bsRateios' data
                    // source.
                    bsRateios.RemoveCurrent();
                    AtualizarGridRat();

                    // Focus stays at the same index when a later row moved up into it, and
                    // otherwise goes to the previous row. For example, deleting index 2 of 3 rows
                    // leaves 2 rows, so focus moves to index 1.
                    if (grdvwRateios.DataRowCount > rowHandleRateio)
                        grid_setPosicionarRegistroNoGrid(grdvwRateios, rowHandleRateio, "", 0);
                    else
                        grid_setPosicionarRegistroNoGrid(grdvwRateios, rowHandleRateio - 1, "", 0);
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }
    }
}
