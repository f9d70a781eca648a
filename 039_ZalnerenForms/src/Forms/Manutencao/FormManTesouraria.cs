/*
 * Edits one bank movement (a MovBanco held in bsTesouraria) together with its list of Movimentos,
 * which bsMov shows in grdMovtos; the rateios of the focused movimento are loaded into bsRateio.
 * Header and lookup editors use read-only bindings, so their Leave, Validated or ParseEditValue
 * handlers resolve the typed text into entities and write them into the MovBanco. In Insert mode
 * the Shown handler fills defaults, then saved XML settings, then values from an imported
 * statement line. The movimento dialog needs a persisted MovBanco, so opening it inserts the
 * header first. ValidateBeforeSave requires that the sequence-1 movimentos add up to the document
 * value before Save writes the header.
 */
using System;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;
using System.Windows.Forms;
using System.Collections.Generic;
using Zalneren.BLL;
using Zalneren.Component.Ofx.Dto;
using Zalneren.Component.Infra.Util;
using Nucleo.Forms.Util;
using System.Xml;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManTesouraria : FormMan
    {
        #region Atributos

        /// <summary>
        /// Handle of the historico whose complement was last generated. lkpHistorico_Leave rebuilds
        /// the complement only when the resolved historico differs from this, so leaving the field
        /// again keeps what the user typed. LoadKey and the statement import in Shown set it, and 0
        /// means none.
        /// </summary>
        private int _handleHistorico = 0;
        /// <summary>
        /// Statement line to import. When it is set before an Insert form is shown, Shown copies
        /// its date, value, text and transaction id into the new MovBanco, and HandleBanco is
        /// placed in lkpBanco.
        /// </summary>
        public Extrato extrato = null;
        public int? HandleBanco = null;
        /// <summary>
        /// In-memory list behind bsMov. Inserts and replacements from the movimento dialog go here,
        /// and ValidateBeforeSave checks its count and its sequence-1 total.
        /// </summary>
        private IList<Movimentos> _listMovimentos;

        #endregion


        #region Construtor

        public FormManTesouraria()
        {
            InitializeComponent();
            // Gives the bindings added below an empty MovBanco to bind to until LoadKey swaps in
            // the stored entity.
            bsTesouraria.DataSource = new MovBanco();
            _listMovimentos = new List<Movimentos>();

            // Header
            lkpFilial.DataBindings.Add("EditValue", bsTesouraria, "FilHandle.HandleNome", true, DataSourceUpdateMode.Never);
            // Bindings with DataSourceUpdateMode.Never only display a composite property of the
            // related entity. The matching Leave handler assigns the entity itself, because typing
            // into the combo never writes back.
            lkpGrupoGerencial.DataBindings.Add("EditValue", bsTesouraria, "GrgHandle.Handle_Reduzido", true, DataSourceUpdateMode.Never);
            lkpBanco.DataBindings.Add("EditValue", bsTesouraria, "BanHandle.Handle_Nome", true, DataSourceUpdateMode.Never);

            // Center
            edtData.DataBindings.Add("EditValue", bsTesouraria, "Data");
            edtDataLanc.DataBindings.Add("EditValue", bsTesouraria, "IData");
            edtConferencia.DataBindings.Add("EditValue", bsTesouraria, "DataConciliacao");
            edtDocumento.DataBindings.Add("EditValue", bsTesouraria, "Documento");
            edtChNumero.DataBindings.Add("EditValue", bsTesouraria, "Cheque");
            edtAutParte1.DataBindings.Add("EditValue", bsTesouraria, "AutParte1");
            edtAutParte2.DataBindings.Add("EditValue", bsTesouraria, "AutParte2");
            lkpTipoDoc.DataBindings.Add("EditValue", bsTesouraria, "TpdocHandle.Handle_Descricao", true, DataSourceUpdateMode.Never);
            // Displays the handle of the current FormaPagto. The entity is written back only by
            // lkpFormaPagamento_Validated.
            lkpFormaPagamento.DataBindings.Add("EditValue", bsTesouraria, "FpgtoHandle.Handle", true, DataSourceUpdateMode.Never);
            lkpPortador.DataBindings.Add("EditValue", bsTesouraria, "PessoaNome");
            rdgEntSai.DataBindings.Add("EditValue", bsTesouraria, "ES");
            edtValor.DataBindings.Add("EditValue", bsTesouraria, "Valor");
            lkpHistorico.DataBindings.Add("EditValue", bsTesouraria, "HisHandle.Historico_Descricao", true, DataSourceUpdateMode.Never);
            edtHisComplemento.DataBindings.Add("EditValue", bsTesouraria, "HisComplemento");

            // Loads every FormaPagto into the lookup, showing Descricao and using Handle as the
            // value the binding above selects by.
            lkpFormaPagamento.SetDataSource(new EntityManagerBLL().List<FormaPagto>(), "Descricao", "Handle");
            // These rules are checked only when dxValidationProvider.Validate runs, which
            // ValidarCamposObrigatorios does before the movimento dialog opens.
            dxValidationProvider.SetValidationRule(lkpFilial, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(lkpBanco, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(edtData, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpTipoDoc, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(lkpFormaPagamento, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(edtValor, ValidationRuleGreaterZero);
            dxValidationProvider.SetValidationRule(lkpHistorico, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(edtHisComplemento, ValidationRuleNotEmpty);
        }

        #endregion Construtor


        #region Métodos Overrides

        /// <summary>
        /// Returns true without checking in View mode. Otherwise it runs every rule registered in
        /// the constructor and shows the generic required-fields message if any rule fails.
        /// </summary>
        private bool ValidarCamposObrigatorios()
        {
            if (Operation == OperationForm.View) return true;
            if (!dxValidationProvider.Validate())
            {
                ControlMessage.ShowMessage(Properties.ResourceMessage.PreenchaTodosCamposObrigatorios);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs the checks in a fixed order and focuses the offending control on the first failure:
        /// an inactive bank, a date outside the allowed launch period, no movimentos, then a
        /// sequence-1 total that differs from Valor. For example, with Valor 100.00 and sequence-1
        /// movimentos of 60.00 and 30.00, the total is 90.00 and the message lists both amounts.
        /// </summary>
        protected override bool ValidateBeforeSave()
        {
            decimal totalMovtosSeq1 = TesourariaBLL.getTotalMovtosPorSequencia(_listMovimentos, 1);
            // The inactive check runs only when a bank text is present. Otherwise the missing bank
            // is left to the NotSelected rule.
            if (!String.IsNullOrEmpty(lkpBanco.Text) && (bsTesouraria.DataSource as MovBanco).BanHandle.Inativo)
            {
                ControlMessage.ShowMessage(Properties.ResourceMessage.BancoInativo);
                if (lkpBanco.CanFocus) lkpBanco.Focus();
                return false;
            }
            // The second argument tells the period check whether this is an update of an existing
            // record.
            if (!GlobalConfig.getValidarDataPeriodoLancamento(edtData.DateTime, Operation == OperationForm.Update, ""))
            {
                if (edtData.CanFocus) edtData.Focus();
                return false;
            }
            if (_listMovimentos.Count == 0)
            {
                ControlMessage.ShowMessage("Deve-se incluir ao menos 1 Movimento.");
                if (grdMovtos.CanFocus) grdMovtos.Focus();
                return false;
            }
            if (totalMovtosSeq1 != (bsTesouraria.DataSource as MovBanco).Valor)
            {
                ControlMessage.ShowMessage("O Total dos Movimentos não pode ser diferente do Valor do Documento.\n" +
                    "Total Movimentos = " + totalMovtosSeq1.ToString("N2") + "\n" +
                    "Valor Documento = " + (bsTesouraria.DataSource as MovBanco).Valor.ToString("N2"));
                if (grdMovtos.CanFocus) grdMovtos.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// The header may already have been inserted by ExecutarManutencaoMovimentos. Its Handle is
        /// then non-zero, and an Insert operation takes the update branch and stamps the A* audit
        /// fields. Data loses its time part, OpbHandle is set to operation 1, and ValorMov mirrors
        /// Valor.
        /// </summary>
        protected override bool Save()
        {
            new EntityManagerBLL().Clear();

            (bsTesouraria.DataSource as MovBanco).Data = DateTimeUtil.RemoveHoras(edtData.DateTime);
            (bsTesouraria.DataSource as MovBanco).OpbHandle = new FinanceiroBLL().getOperacaoBancariaPorHandle(1);
            (bsTesouraria.DataSource as MovBanco).ValorMov = (bsTesouraria.DataSource as MovBanco).Valor;

            // logica de inclusão / alteração
            if ((bsTesouraria.DataSource as MovBanco).Handle == 0)
                setIncluirTesouraria();
            else
            {
                (bsTesouraria.DataSource as MovBanco).AUsu = GlobalUsuario.Usuario.Login;
                (bsTesouraria.DataSource as MovBanco).AData = DateTimeUtil.RemoveHoras(DateTime.Now);
                (bsTesouraria.DataSource as MovBanco).AHora = DateTimeUtil.RemoveData(DateTime.Now);
                // The handle is passed along with the entity so the update targets the record that
                // was inserted or loaded.
                new EntityManagerBLL().UpdateAutoTransaction(bsTesouraria.DataSource as MovBanco, (bsTesouraria.DataSource as MovBanco).Handle);
            }

            // Runs after the header is written so the movimentos can take their non-editable
            // fields from the saved MovBanco.
            new TesourariaBLL().setAtualizarCamposNaoEditaveisMovimentos(bsTesouraria.DataSource as MovBanco, _listMovimentos);

            // Only new records update the XML defaults, so editing an existing movement leaves the
            // next insert's defaults untouched.
            if (Operation == OperationForm.Insert)
                SalvarConfiguracoesXml();

            return true;
        }

        /// <summary>
        /// Loads the record or aborts when it no longer exists. It then sets the labels and
        /// movimentos and assigns bsTesouraria last, which rebinds every editor to the loaded
        /// entity.
        /// </summary>
        protected override void LoadKey(object value)
        {
            MovBanco entity = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<MovBanco>((int)value);
            // Recording the loaded historico keeps the first Leave of lkpHistorico from
            // overwriting the stored complement.
            _handleHistorico = entity.HisHandle != null ? entity.HisHandle.Handle : 0;

            // A TransfHandle of zero or less shows as "0".
            lblTransf.Text = entity.TransfHandle > 0 ? entity.TransfHandle.ToString() : "0";
            lblOrig.Text = entity.Origem;

            _listMovimentos = new TesourariaBLL().ListMovimentosPorMovBanco(entity);
            // bsMov keeps its previous source when the BLL returns null.
            if (_listMovimentos != null)
                bsMov.DataSource = _listMovimentos;

            bsTesouraria.DataSource = entity;
        }

        #endregion Métodos Overrides


        #region Método completar campos e verificar valores respectivos

        /// <summary>
        /// Resolves the typed text into a SigFiliais, stores it (or null) on the MovBanco and
        /// rewrites the text in canonical form. It is skipped when the editor is disabled or
        /// read-only so a loaded value is not re-resolved.
        /// </summary>
        private void lkpFilial_Leave(object sender, EventArgs e)
        {
            if (lkpFilial.Enabled && !lkpFilial.Properties.ReadOnly)
            {
                SigFiliais entity = LookupFilial.LookupFilialGeral<SigFiliais>(lkpFilial, "HandleNome");
                (bsTesouraria.DataSource as MovBanco).FilHandle = entity;
                lkpFilial.Text = entity != null ? entity.HandleNome : "";

                // The branch's management group is copied only when none is chosen yet, so a group
                // picked by hand survives a later branch change.
                if (entity != null && (bsTesouraria.DataSource as MovBanco).GrgHandle == null)
                {
                    (bsTesouraria.DataSource as MovBanco).GrgHandle = entity.GrgHandle;
                    lkpGrupoGerencial.Text = entity.GrgHandle != null ? entity.GrgHandle.Handle_Reduzido : "";
                }
            }
        }

        /// <summary>
        /// The Ellipsis button opens the branch search. The chosen handle becomes the editor text,
        /// and focus returns to the editor so its Leave handler later resolves that text into an
        /// entity.
        /// </summary>
        private void lkpFilial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesFiliais form = new FormPesFiliais())
                {
                    form.ShowDialog();
                    // donotlookup means the search closed without a selection, so the editor text
                    // is left as it was.
                    object selectedValue = form.donotlookup ? null : form.GetValueSelectedByFieldName("handle");
                    if (selectedValue != null) lkpFilial.Text = selectedValue.ToString();
                }
                lkpFilial.Focus();
            }
        }

        /// <summary>
        /// Same resolve-and-normalize step as the branch. The bank text produced here holds the
        /// '|'-separated value that lkpHistorico_Leave splits.
        /// </summary>
        private void lkpBanco_Leave(object sender, EventArgs e)
        {
            if (lkpBanco.Enabled && !lkpBanco.Properties.ReadOnly)
            {
                Bancos entity = new Zalneren.Forms.Util.LookupBancos().LookupBancosHandleNome<Bancos>(lkpBanco, "Handle_Nome");
                (bsTesouraria.DataSource as MovBanco).BanHandle = entity;
                lkpBanco.Text = entity != null ? entity.Handle_Nome : "";
            }
        }

        private void lkpBanco_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (Pesquisa.FormPesBancos form = new Pesquisa.FormPesBancos())
                {
                    form.ShowDialog();
                    // The bank search returns its "nome" field, which the Leave lookup must then
                    // match.
                    object selectedValue = form.donotlookup ? null : form.GetValueSelectedByFieldName("nome");
                    if (selectedValue != null) lkpBanco.Text = selectedValue != null ? selectedValue.ToString() : "";
                }
                lkpBanco.Focus();
            }
        }

        /// <summary>
        /// Resolves the document type like the other lookups. Its text is also split on '|' when
        /// building the historico complement.
        /// </summary>
        private void lkpTipoDoc_Leave(object sender, EventArgs e)
        {
            if (lkpTipoDoc.Enabled && !lkpTipoDoc.Properties.ReadOnly)
            {
                TipoDocumento entity = new Zalneren.Forms.Util.LookupTipoDocumento().LookupTipoDocumentoHandleDescricao<TipoDocumento>(lkpTipoDoc, "Handle_Descricao");
                (bsTesouraria.DataSource as MovBanco).TpdocHandle = entity;
                lkpTipoDoc.Text = entity != null ? entity.Handle_Descricao : "";
            }
        }

        private void lkpTipoDoc_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (Pesquisa.FormPesTipoDocumento form = new Pesquisa.FormPesTipoDocumento())
                {
                    form.ShowDialog();
                    object selectedValue = form.donotlookup ? null : form.GetValueSelectedByFieldName("descricao");
                    if (selectedValue != null) lkpTipoDoc.Text = selectedValue != null ? selectedValue.ToString() : "";
                }
                lkpTipoDoc.Focus();
            }
        }

        /// <summary>
        /// The bearer is kept only as a free-text name (PessoaNome), not as an entity reference.
        /// </summary>
        private void lkpPortador_Leave(object sender, EventArgs e)
        {
            if (lkpPortador.Enabled && !lkpPortador.Properties.ReadOnly)
                (bsTesouraria.DataSource as MovBanco).PessoaNome = lkpPortador.Text;
        }

        private void lkpPortador_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                // Opens the person search with an empty tipoPessoa and hides its inactive-records
                // checkbox. The selected name becomes the editor text.
                using (FormPesPessoas form = new FormPesPessoas() 
                { tipoPessoa = ""})
                {
                    form.chkInativos.Visible = false;
                    form.ShowDialog();
                    object selectedValue = form.donotlookup ? null : form.GetValueSelectedByFieldName("nome");
                    if (selectedValue != null) lkpPortador.Text = selectedValue.ToString();
                }
                lkpPortador.Focus();
            }
        }

        /// <summary>
        /// Unlike the other Leave handlers, this one runs even when the editor is disabled or
        /// read-only. It resolves the historico and, when the historico changed, regenerates the
        /// complement text from the current bank, bearer, document type, cheque, document and date.
        /// </summary>
        private void lkpHistorico_Leave(object sender, EventArgs e)
        {
            Historicos entity = new Zalneren.Forms.Util.LookupHistoricos().LookupHistoricoCodigoDescricao<Historicos>(lkpHistorico, "Historico_Descricao");
            (bsTesouraria.DataSource as MovBanco).HisHandle = entity;
            lkpHistorico.Text = entity != null ? entity.Historico_Descricao : "";

            if (entity != null && entity.Handle != _handleHistorico)
            {
                string Banco = string.Empty;
                string TipoDocto = string.Empty;
                string NCommerceiro = string.Empty;

                if (!string.IsNullOrEmpty(lkpBanco.Text))
                {
                    // The bank and document-type texts must contain '|', because only the second
                    // segment is passed on. For example, "7|Caixa" contributes "Caixa".
                    string[] words = lkpBanco.Text.Split('|');
                    Banco = words[1];
                }
                else
                    Banco = "";

                // An empty bearer is passed as null rather than as an empty string.
                NCommerceiro = (!string.IsNullOrEmpty(lkpPortador.Text) ? lkpPortador.Text : null);

                if (!string.IsNullOrEmpty(lkpTipoDoc.Text))
                {
                    string[] words = lkpTipoDoc.Text.Split('|');
                    TipoDocto = words[1];
                }
                else
                    TipoDocto = "";

                // Substring(3) drops the first three characters of the displayed date, so a
                // dd/MM/yyyy text becomes MM/yyyy. A text of three characters or fewer passes "".
                edtHisComplemento.Text = ControlComplementoHistorico.ComplementarHistorico(entity.CdescHistorico, NCommerceiro, "", "", "", TipoDocto, edtChNumero.Text, edtDocumento.Text, "", "", edtData.Text.Length > 3 ? edtData.Text.Substring(3) : "", Banco, "", "");
                (bsTesouraria.DataSource as MovBanco).HisComplemento = edtHisComplemento.Text;
            }

            // Updated after the comparison, so the next Leave with the same historico keeps any
            // manual edits to the complement.
            _handleHistorico = entity != null ? entity.Handle : 0;
        }

        private void edtChNumero_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts only digits and backspace (char 8) in the cheque number. Pasted text is not
            // filtered here.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
        }

        /// <summary>
        /// Assigns a new Mov_Banco handle, origin fields and insert audit stamps, then inserts the
        /// header immediately. If anything throws, Handle goes back to 0 so the next attempt
        /// inserts again instead of updating a row that may not exist, and the exception is
        /// rethrown unchanged.
        /// </summary>
        private void setIncluirTesouraria()
        {
            try
            {
                (bsTesouraria.DataSource as MovBanco).Handle = new HandleBLL().GeraHandle("Mov_Banco", 1);
                (bsTesouraria.DataSource as MovBanco).Origem = "Tesouraria";
                (bsTesouraria.DataSource as MovBanco).OrigemTipo = "Direto";
                (bsTesouraria.DataSource as MovBanco).Data = DateTimeUtil.RemoveHoras(edtData.DateTime);
                (bsTesouraria.DataSource as MovBanco).IUsu = GlobalUsuario.Usuario.Login;
                (bsTesouraria.DataSource as MovBanco).IData = DateTimeUtil.GetDataAtual();
                (bsTesouraria.DataSource as MovBanco).IHora = DateTimeUtil.GetHoraAtual();
                new EntityManagerBLL().InsertAutoTransaction(bsTesouraria.DataSource as MovBanco);
            }
            catch (Exception)
            {
                (bsTesouraria.DataSource as MovBanco).Handle = 0;
                throw;
            }
        }

        #endregion Método completar campos e verificar valores respectivos


        #region Manutenção de Movimentos

        /// <summary>
        /// Setting both data sources to null and back forces the grid to reread _listMovimentos,
        /// since changes made directly on the list are not announced to bsMov.
        /// </summary>
        private void AtualizarGridMovto()
        {
            bsMov.DataSource = null;
            bsMov.DataSource = _listMovimentos;

            grdMovtos.DataSource = null;
            grdMovtos.DataSource = bsMov;
        }

        /// <summary>
        /// Returns None when required fields fail and otherwise returns the dialog's result. A new
        /// header is persisted first so the dialog has a saved MovBanco. On Insert the dialog
        /// receives the remaining balance, for example Valor 100.00 minus existing sequence-1
        /// movimentos of 60.00 gives 40.00. Update and View pass the focused row and a balance of
        /// 0.
        /// </summary>
        private DialogResult ExecutarManutencaoMovimentos(OperationForm op = OperationForm.None)
        {
            DialogResult retorno = DialogResult.None;
            if (ValidarCamposObrigatorios())
            {
                if ((bsTesouraria.DataSource as MovBanco).Handle == 0) setIncluirTesouraria();

                Movimentos movimento;
                decimal saldoDocumentoSeq1 = 0;
                if (op == OperationForm.Insert)
                {
                    movimento = new Movimentos();
                    saldoDocumentoSeq1 = (bsTesouraria.DataSource as MovBanco).Valor - TesourariaBLL.getTotalMovtosPorSequencia(_listMovimentos, 1);
                }
                else
                    movimento = (Movimentos)grdvwMovtos.GetFocusedRow();

                FormManTesourariaMovimentos formManTesourariaMovimentos = new FormManTesourariaMovimentos();
                formManTesourariaMovimentos._movBanco = (bsTesouraria.DataSource as MovBanco);
                formManTesourariaMovimentos._saldoDocumento = saldoDocumentoSeq1;
                // A movimento without a handle opens with a null key, so the dialog starts from an
                // empty record.
                formManTesourariaMovimentos.KeyValue = movimento.Handle > 0 ? (object)movimento.Handle : null;
                formManTesourariaMovimentos.Operation = op;

                try
                {
                    formManTesourariaMovimentos.ShowDialog();
                    retorno = formManTesourariaMovimentos.DialogResult;
                    if (retorno == DialogResult.OK)
                    {
                        if (_listMovimentos == null)
                            _listMovimentos = new List<Movimentos>();
                        if (op == OperationForm.Insert)
                            _listMovimentos.Add(formManTesourariaMovimentos.bsMovto.DataSource as Movimentos);
                        else
                        {
                            // Replaces the entry at the position of bsMov.Current, which is
                            // assumed to be the same object as the focused row passed to the
                            // dialog.
                            int index = _listMovimentos.IndexOf(bsMov.Current as Movimentos);
                            _listMovimentos[index] = (formManTesourariaMovimentos.bsMovto.DataSource as Movimentos);
                        }

                        AtualizarGridMovto();
                        // Repositions on the Handle of the object chosen before the dialog opened,
                        // not of the object the dialog returned.
                        grid_setPosicionarRegistroNoGrid(grdvwMovtos, 0, "Handle", movimento.Handle);
                    }
                }
                finally { if (formManTesourariaMovimentos != null) formManTesourariaMovimentos.Dispose(); }
            }

            return retorno;
        }

        /// <summary>
        /// Keeps btnIncluirMovimentos_Click opening new insert dialogs for as long as each one ends
        /// with OK.
        /// </summary>
        private bool continuaInclusao;

        /// <summary>
        /// Opens insert dialogs one after another until the user closes one without OK or
        /// validation stops it. An exception ends the loop and is passed on to the caller.
        /// </summary>
        private void btnIncluirMovimentos_Click(object sender, EventArgs e)
        {
            continuaInclusao = true;
            while (continuaInclusao)
            {
                try
                {
                    continuaInclusao = (ExecutarManutencaoMovimentos(OperationForm.Insert) == DialogResult.OK);
                }
                catch (Exception ex)
                {
                    continuaInclusao = false;
                    throw ex;
                }
            }
        }

        private void btnAlterarMovimentos_Click(object sender, EventArgs e)
        {
            // Needs both a focused row and a non-empty list, otherwise the user is asked to select
            // a record.
            if (grdvwMovtos.GetFocusedRow() != null && _listMovimentos.Count > 0)
                ExecutarManutencaoMovimentos(OperationForm.Update);
            else
                ControlMessage.ShowMessage(Properties.ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// After confirmation, a movimento that already has a handle is deleted from the database
        /// at once, before the header is saved. An unsaved one only leaves the list, and
        /// RemoveCurrent on bsMov removes it from _listMovimentos.
        /// </summary>
        private void btnExcluirMovimentos_Click(object sender, EventArgs e)
        {
            if (_listMovimentos.Count > 0 && bsMov.Current != null)
            {
                if (ControlMessage.ShowMessageConfirmation(Properties.ResourceMessage.ConfirmaExclusaoRegistro))
                {
                    int handle = grdvwMovtos.FocusedRowHandle;

                    if ((bsMov.Current as Movimentos).Handle > 0)
                    {
                        new EntityManagerBLL().Clear();
                        new EntityManagerBLL().DeleteAutoTransaction(bsMov.Current);
                    }

                    bsMov.RemoveCurrent();

                    AtualizarGridMovto();

                    // Keeps the same row index when a row still exists there, otherwise moves up
                    // one. With three rows, deleting index 2 leaves DataRowCount 2, so focus goes
                    // to index 1.
                    if (grdvwMovtos.DataRowCount > handle)
                        grid_setPosicionarRegistroNoGrid(grdvwMovtos, handle);
                    else
                        grid_setPosicionarRegistroNoGrid(grdvwMovtos, handle - 1);
                }
            }
            else
                ControlMessage.ShowMessage(Properties.ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Only a persisted movimento (Handle not 0) has rateios to fetch. Any other position
        /// clears the rateio grid by passing null.
        /// </summary>
        private void bsMov_PositionChanged(object sender, EventArgs e)
        {
            IList<Rateios> listaRateios = null;
            if ((bsMov.Current is Movimentos) && (bsMov.Current as Movimentos).Handle != 0)
            {
                Movimentos mov = bsMov.Current as Movimentos;
                listaRateios = new TesourariaBLL().ListMovimentosRateioPorMovimento(mov);
            }
            AtualizarGridTempRateios(listaRateios);
        }

        /// <summary>
        /// Uses the same null-then-reassign refresh as AtualizarGridMovto so the rateio grid shows
        /// the new list.
        /// </summary>
        private void AtualizarGridTempRateios(IList<Rateios> listaRateios)
        {
            bsRateio.DataSource = null;
            bsRateio.DataSource = listaRateios;

            grdRateios.DataSource = null;
            grdRateios.DataSource = bsRateio;
        }

        #endregion Manutenção de Movimentos


        #region Eventos

        /// <summary>
        /// Copies a parsed date into the entity as soon as the editor parses it. Values that are
        /// not a DateTime, such as an emptied field, leave the previous Data in place.
        /// </summary>
        private void edtData_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsTesouraria.DataSource as MovBanco).Data = (DateTime)e.Value;
        }

        private void edtConferencia_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            // Same immediate copy for the reconciliation date.
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsTesouraria.DataSource as MovBanco).DataConciliacao = (DateTime)e.Value;
        }

        /// <summary>
        /// Applies values in layers for a new record: today's date for both dates, Saída when no
        /// E/S is chosen, then the saved XML defaults, then the statement line. Each later layer
        /// overrides the earlier ones, so statement values win.
        /// </summary>
        private void FormManTesouraria_Shown(object sender, EventArgs e)
        {
            if (Operation == OperationForm.Insert)
            {
                edtData.DateTime = DateTimeUtil.GetDataAtual();
                (bsTesouraria.DataSource as MovBanco).Data = edtData.DateTime;
                edtDataLanc.DateTime = edtData.DateTime;
                (bsTesouraria.DataSource as MovBanco).IData = edtDataLanc.DateTime;

                if (rdgEntSai.SelectedIndex == -1)
                {
                    // Index 1 is the "S" item, the second of the E/S radio items.
                    rdgEntSai.SelectedIndex = 1;
                    (bsTesouraria.DataSource as MovBanco).ES = "S";
                }

                CarregarConfiguracoesXml();

                if (extrato != null)
                {
                    lkpBanco.EditValue = HandleBanco;
                    lkpBanco.CancelPopup();
                    // The lookup handlers are called directly because resolving text into entities
                    // happens only in Leave. The bank must be resolved first, since the branch is
                    // read from BanHandle.FilHandle on the next line.
                    lkpBanco_Leave(sender, e);
                    lkpFilial.EditValue = (bsTesouraria.DataSource as MovBanco).BanHandle.FilHandle.Handle;
                    lkpFilial.CancelPopup();
                    lkpFilial_Leave(sender, e);
                    lkpHistorico.EditValue = 11;
                    // Setting _handleHistorico to the same value first makes the Leave call below
                    // skip regenerating the complement, which is then taken from the statement
                    // text.
                    _handleHistorico = 11;
                    lkpHistorico.CancelPopup();
                    lkpHistorico_Leave(sender, e);
                    edtConferencia.DateTime = extrato.Data;
                    edtValor.EditValue = Math.Abs(extrato.Valor);
                    edtHisComplemento.EditValue = extrato.Historico;
                    // The sign of the statement amount picks the direction and the stored value is
                    // its absolute value. For example, -150.00 gives Valor 150.00 and ES "S".
                    rdgEntSai.SelectedIndex = extrato.Valor < 0 ? 1 : 0;
                    lblOrig.Text = "Direto";
                    lblTransf.Text = "";
                    (bsTesouraria.DataSource as MovBanco).DataConciliacao = extrato.Data;
                    (bsTesouraria.DataSource as MovBanco).Valor = Math.Abs(extrato.Valor);
                    (bsTesouraria.DataSource as MovBanco).HisComplemento = extrato.Historico;
                    (bsTesouraria.DataSource as MovBanco).ES = extrato.Valor < 0 ? "S" : "E";
                    (bsTesouraria.DataSource as MovBanco).OfxId = extrato.IdTransacao;
                    (bsTesouraria.DataSource as MovBanco).Origem = "Direto";
                }
            }
        }

        private void lkpHistorico_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (Pesquisa.FormPesHistorico form = new Pesquisa.FormPesHistorico())
                {
                    form.ShowDialog();
                    // The historico search returns "ncdhistorico", which becomes the editor text
                    // for lkpHistorico_Leave to resolve.
                    object selectedValue = form.donotlookup ? null : form.GetValueSelectedByFieldName("ncdhistorico");
                    if (selectedValue != null) lkpHistorico.Text = selectedValue != null ? selectedValue.ToString() : "";
                }
                lkpHistorico.Focus();
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lkpHistorico.EditValue = null;
                (bsTesouraria.DataSource as MovBanco).HisHandle = null;
            }
        }

        private void pnlEnqudramentoRat_Enter(object sender, EventArgs e)
        {
            // Entering the bottom panel with no movimentos starts the insert loop automatically.
            if (_listMovimentos == null || _listMovimentos.Count == 0)
                btnIncluirMovimentos_Click(null, null);
        }

        private void lkpGrupoGerencial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesGrupoGerencial form = new FormPesGrupoGerencial())
                {
                    form.ShowDialog();
                    // Places the chosen group handle in the editor, and lkpGrupoGerencial_Leave
                    // resolves it when focus moves on.
                    object selectedValue = form.donotlookup ? null : form.GetValueSelectedByFieldName("handle");
                    if (selectedValue != null) lkpGrupoGerencial.Text = selectedValue != null ? selectedValue.ToString() : "";
                }
                lkpGrupoGerencial.Focus();
            }
        }

        /// <summary>
        /// Resolves the typed group and overwrites any group that lkpFilial_Leave filled in from
        /// the branch.
        /// </summary>
        private void lkpGrupoGerencial_Leave(object sender, EventArgs e)
        {
            if (lkpGrupoGerencial.Enabled && !lkpGrupoGerencial.Properties.ReadOnly)
            {
                GrupoGerencial entity = new Zalneren.Forms.Util.LookupGrupoGerencial().LookupGrupoGerencialPorHandleReduzido<GrupoGerencial>(lkpGrupoGerencial, "Handle_Reduzido");
                (bsTesouraria.DataSource as MovBanco).GrgHandle = entity;
                lkpGrupoGerencial.Text = entity != null ? entity.Handle_Reduzido : "";
            }
        }

        private void lkpFormaPagamento_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                Pesquisa.FormPesFormaPagto form = new Pesquisa.FormPesFormaPagto();
                form.ShowDialog();
                // The lookup list is reloaded before the text is set, so a record picked in the
                // search can be matched. When nothing is picked, the text becomes empty.
                lkpFormaPagamento.SetDataSource(new EntityManagerBLL().List<FormaPagto>(), "Descricao", "Handle");
                object selectedValue = form.donotlookup ? null : form.GetValueSelectedByFieldName("descricao");
                lkpFormaPagamento.Text = selectedValue != null ? selectedValue.ToString() : "";
                lkpFormaPagamento.Focus();
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                lkpFormaPagamento.EditValue = null;
        }

        /// <summary>
        /// This is the only place FpgtoHandle is written. It takes whatever lookup object is
        /// currently selected, including none after Delete.
        /// </summary>
        private void lkpFormaPagamento_Validated(object sender, EventArgs e)
        {
            (bsTesouraria.DataSource as MovBanco).FpgtoHandle = lkpFormaPagamento.GetSelectedObject<FormaPagto>();
        }

        private void FormManTesouraria_KeyDown(object sender, KeyEventArgs e)
        {
            // Alt+I, Alt+A and Alt+E trigger the movimento buttons only when those buttons are
            // enabled.
            if (e.KeyCode == Keys.I && e.Modifiers == Keys.Alt)
                if (btnIncluirMovimentos.Enabled) btnIncluirMovimentos_Click(sender, e);

            if (e.KeyCode == Keys.A && e.Modifiers == Keys.Alt)
                if (btnAlterarMovimentos.Enabled) btnAlterarMovimentos_Click(sender, e);

            if (e.KeyCode == Keys.E && e.Modifiers == Keys.Alt)
                if (btnExcluirMovimentos.Enabled) btnExcluirMovimentos_Click(sender, e);
        }

        private void grdvwMovtos_DoubleClick(object sender, EventArgs e)
        {
            // In View mode the dialog opens read-only. Otherwise double-clicking a row edits it.
            if (grdvwMovtos.RowCount > 0)
                ExecutarManutencaoMovimentos(Operation == OperationForm.View ? Operation : OperationForm.Update);
        }
        #endregion Eventos

        #region Manipular Arquivo Config XML

        /// <summary>
        /// Reads the form's XML settings file if it exists and applies the first node of each
        /// setting under Root/Configuracoes that has text. Each value goes into the editor text and
        /// then through that editor's Leave or Validated handler, so entities resolve exactly as if
        /// the value had been typed.
        /// </summary>
        private void CarregarConfiguracoesXml()
        {
            if (System.IO.File.Exists(pathConfigForm))
            {
                XmlDocument conteudo = new XmlDocument();
                conteudo.Load(pathConfigForm);

                XmlNodeList listaRetorno = conteudo.SelectNodes("Root/Configuracoes/Filial");
                if (listaRetorno.Count > 0)
                {
                    if (!string.IsNullOrEmpty((listaRetorno.Item(0) as XmlElement).InnerText))
                    {
                        lkpFilial.Text = (listaRetorno.Item(0) as XmlElement).InnerText;
                        lkpFilial.CancelPopup();
                        lkpFilial_Leave(null, null);
                    }
                }

                listaRetorno = conteudo.SelectNodes("Root/Configuracoes/Banco");
                if (listaRetorno.Count > 0)
                {
                    if (!string.IsNullOrEmpty((listaRetorno.Item(0) as XmlElement).InnerText))
                    {
                        lkpBanco.Text = (listaRetorno.Item(0) as XmlElement).InnerText;
                        lkpBanco.CancelPopup();
                        lkpBanco_Leave(null, null);
                    }
                }

                listaRetorno = conteudo.SelectNodes("Root/Configuracoes/Data");
                if (listaRetorno.Count > 0)
                {
                    if (!string.IsNullOrEmpty((listaRetorno.Item(0) as XmlElement).InnerText))
                    {
                        // The text is parsed by the date editor, and its DateTime is then copied
                        // to the entity.
                        edtData.Text = (listaRetorno.Item(0) as XmlElement).InnerText;
                        (bsTesouraria.DataSource as MovBanco).Data = edtData.DateTime;
                    }
                }

                listaRetorno = conteudo.SelectNodes("Root/Configuracoes/TipoDocto");
                if (listaRetorno.Count > 0)
                {
                    if (!string.IsNullOrEmpty((listaRetorno.Item(0) as XmlElement).InnerText))
                    {
                        lkpTipoDoc.Text = (listaRetorno.Item(0) as XmlElement).InnerText;
                        lkpTipoDoc.CancelPopup();
                        lkpTipoDoc_Leave(null, null);
                    }
                }

                listaRetorno = conteudo.SelectNodes("Root/Configuracoes/FormaPagto");
                if (listaRetorno.Count > 0)
                {
                    if (!string.IsNullOrEmpty((listaRetorno.Item(0) as XmlElement).InnerText))
                    {
                        lkpFormaPagamento.Text = (listaRetorno.Item(0) as XmlElement).InnerText;
                        lkpFormaPagamento.CancelPopup();
                        // After setting the text, Validated reads the lookup's selection into
                        // FpgtoHandle.
                        lkpFormaPagamento_Validated(null, null);
                    }
                }

                listaRetorno = conteudo.SelectNodes("Root/Configuracoes/EntSai");
                if (listaRetorno.Count > 0)
                {
                    if (!string.IsNullOrEmpty((listaRetorno.Item(0) as XmlElement).InnerText))
                    {
                        rdgEntSai.EditValue = (listaRetorno.Item(0) as XmlElement).InnerText;
                        (bsTesouraria.DataSource as MovBanco).ES = rdgEntSai.EditValue.ToString();
                    }
                }

                listaRetorno = conteudo.SelectNodes("Root/Configuracoes/Historico");
                if (listaRetorno.Count > 0)
                {
                    if (!string.IsNullOrEmpty((listaRetorno.Item(0) as XmlElement).InnerText))
                    {
                        lkpHistorico.Text = (listaRetorno.Item(0) as XmlElement).InnerText;
                        // The historico is resolved here rather than through lkpHistorico_Leave,
                        // so the complement is not regenerated and _handleHistorico is left
                        // unchanged.
                        Historicos entity = new Zalneren.Forms.Util.LookupHistoricos().LookupHistoricoCodigoDescricao<Historicos>(lkpHistorico, "Historico_Descricao");
                        if (entity != null)
                        {
                            lkpHistorico.Text = entity.Historico_Descricao;
                            lkpHistorico.CancelPopup();
                            (bsTesouraria.DataSource as MovBanco).HisHandle = entity;
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Creates the file with a Root element when missing, then stores the current display text
        /// of each header editor in its node under Root/Configuracoes. CarregarConfiguracoesXml
        /// reads these back on the next insert.
        /// </summary>
        private void SalvarConfiguracoesXml()
        {
            XmlDocument conteudo = new XmlDocument();

            if (!System.IO.File.Exists(pathConfigForm))
                XmlUtil.CreateXmlDoc(conteudo, "Root", pathConfigForm);

            conteudo.Load(pathConfigForm);

            // GetNodo is called with each node's full path and the Configuracoes parent, and the
            // nodes it returns are written below.
            XmlElement parentNoConf = XmlUtil.GetNodo(conteudo, null, "Root/Configuracoes");
            XmlElement noFilial = XmlUtil.GetNodo(conteudo, parentNoConf, "Root/Configuracoes/Filial");
            XmlElement noBanco = XmlUtil.GetNodo(conteudo, parentNoConf, "Root/Configuracoes/Banco");
            XmlElement noData = XmlUtil.GetNodo(conteudo, parentNoConf, "Root/Configuracoes/Data");
            XmlElement noTipoDocto = XmlUtil.GetNodo(conteudo, parentNoConf, "Root/Configuracoes/TipoDocto");
            XmlElement noFormaPagto = XmlUtil.GetNodo(conteudo, parentNoConf, "Root/Configuracoes/FormaPagto");
            XmlElement noEntSai = XmlUtil.GetNodo(conteudo, parentNoConf, "Root/Configuracoes/EntSai");
            XmlElement noHistorico = XmlUtil.GetNodo(conteudo, parentNoConf, "Root/Configuracoes/Historico");

            noFilial.InnerText = lkpFilial.Text;
            noBanco.InnerText = lkpBanco.Text;
            noData.InnerText = edtData.Text;
            noTipoDocto.InnerText = lkpTipoDoc.Text;
            noFormaPagto.InnerText = lkpFormaPagamento.Text;
            noEntSai.InnerText = rdgEntSai.Text;
            noHistorico.InnerText = lkpHistorico.Text;

            conteudo.Save(pathConfigForm);
        }

        #endregion Manipular Arquivo Config XML
    }
}
