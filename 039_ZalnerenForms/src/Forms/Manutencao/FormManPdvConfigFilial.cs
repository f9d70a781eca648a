/*
 * Edits one per-branch PDV configuration record, a PdvConfigFilial held as the DataSource of
 * bsPdvConfigFilial. The lookup editors are bound with DataSourceUpdateMode.Never, so typed text
 * never reaches the record by itself. Each editor's Leave or Validated handler resolves the text
 * to an entity and assigns it. The Plus buttons open search dialogs that only put the chosen key
 * into the text and refocus the editor. The branch editor's text supplies the handle that filters
 * note and order types, and a branch change clears them. LoadKey fills the record,
 * ValidateBeforeSave checks the return note type, and Save stamps audit fields and persists.
 */
using System;
using System.Windows.Forms;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;
using Zalneren.Forms.Properties;

namespace Zalneren.Forms.Forms.Manutencao
{
    /// <summary>
    /// Configuração por Filial do PDV
    /// </summary>
    public partial class FormManPdvConfigFilial : FormMan
    {
        #region Variáveis
        /// <summary>
        /// Handle of the branch last applied to the record, or 0 when none is set. LoadKey seeds it
        /// from the loaded record and lkpFilial_Leave compares against it. Because of that, leaving
        /// the branch editor on the same branch keeps the dependent note and order types instead of
        /// wiping them.
        /// </summary>
        public Int32 _HandleFilial = 0;
        #endregion

        #region Construtor
        /// <summary>
        /// Construtor
        /// </summary>
        public FormManPdvConfigFilial()
        {
            // InitializeComponent must run first, because it creates bsPdvConfigFilial and the
            // editors that the bindings and validation rules below reference. The empty
            // PdvConfigFilial set right after is what a new configuration starts from, and Save
            // checks its Handle to choose between the insert and change audit fields.
            InitializeComponent();

            //Limpa campos
            bsPdvConfigFilial.DataSource = new PdvConfigFilial();

            //Mapeia campos
            lkpFilial.DataBindings.Add("EditValue", bsPdvConfigFilial, "HandleFiliais.HandleNome", true, DataSourceUpdateMode.Never);
            // This is a display-only binding: the editor shows the entity's Handle_Descricao, and
            // Never stops edits from being pushed back. HandleTipoNotaCupom therefore changes only
            // in lkpTipoNotaCupom_Validated or lkpFilial_Leave. Every lookup bound in this block
            // follows the same pattern, including the branch editor.
            lkpTipoNotaCupom.DataBindings.Add("EditValue", bsPdvConfigFilial, "HandleTipoNotaCupom.Handle_Descricao", true, DataSourceUpdateMode.Never);
            lkpTipoNotaRefCupom.DataBindings.Add("EditValue", bsPdvConfigFilial, "HandleTipoNotaRefCupom.Handle_Descricao", true, DataSourceUpdateMode.Never);
            lkpTipoNotaConsumidor.DataBindings.Add("EditValue", bsPdvConfigFilial, "HandleTipoNotaConsumidor.Handle_Descricao", true, DataSourceUpdateMode.Never);
            lkpTabela.DataBindings.Add("EditValue", bsPdvConfigFilial, "HandleTabela.Handle_Descricao", true, DataSourceUpdateMode.Never);
            lkpTipoNotaEntrada.DataBindings.Add("EditValue", bsPdvConfigFilial, "HandleTipoNotaEntrada.Handle_Descricao", true, DataSourceUpdateMode.Never);
            lkpTipoNotaDevolucao.DataBindings.Add("EditValue", bsPdvConfigFilial, "HandleTipoNotaDevolucao.Handle_Descricao", true, DataSourceUpdateMode.Never);
            lkpTipoPedidoEntrada.DataBindings.Add("EditValue", bsPdvConfigFilial, "HandleTipoPedidoEntrada.Handle_Descricao", true, DataSourceUpdateMode.Never);
            lkpTipoPedidoCupom.DataBindings.Add("EditValue", bsPdvConfigFilial, "HandleTipoPedidoCupom.Handle_Descricao", true, DataSourceUpdateMode.Never);
            lkpTipoPedidoConsignacao.DataBindings.Add("EditValue", bsPdvConfigFilial, "HandleTipoPedidoConsignacao.Handle_Descricao", true, DataSourceUpdateMode.Never);
            // The seller is shown through Handle_Nome and the consumer through Codigo_Nome. These
            // are the same property names their Leave handlers pass to the lookups, so the display
            // text and the text being resolved have one format.
            lkpVendedor.DataBindings.Add("EditValue", bsPdvConfigFilial, "HandleVendedor.Handle_Nome", true, DataSourceUpdateMode.Never);
            lkpConsumidor.DataBindings.Add("EditValue", bsPdvConfigFilial, "HandleConsumidor.Codigo_Nome", true, DataSourceUpdateMode.Never);
            // Unlike the lookups, the check boxes use the default binding update mode, so a toggle
            // is written into the record's boolean when the control validates, with no handler
            // involved.
            chkAbrirTelaSelecaoVendedor.DataBindings.Add("Checked", bsPdvConfigFilial, "AbrirTelaSelecaoVendedor");
            chkManterTelaLancamentoAberta.DataBindings.Add("Checked", bsPdvConfigFilial, "ManterTelaLancamentoAberta");
            chkAbrirVendaSuspensaNaTelaFechamento.DataBindings.Add("Checked", bsPdvConfigFilial, "AbrirVendaSuspensaNaTelaFechamento");
            ckbGerarPagtoAutomaticoAoFinalizar.DataBindings.Add("Checked", bsPdvConfigFilial, "GerarPagtoAutomaticoAoFinalizar");
         
            // Each of the twelve lookup editors gets the NotEmpty rule from the FormMan base, and
            // the check boxes get none. The resolving handlers blank an editor whose text did not
            // resolve, so an unresolved entry leaves the editor empty and fails this rule.
            dxValidationProvider.SetValidationRule(lkpFilial, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpTipoNotaCupom, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpTipoNotaRefCupom, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpTipoNotaConsumidor, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpTabela, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpTipoNotaEntrada, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpTipoNotaDevolucao, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpTipoPedidoEntrada, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpTipoPedidoCupom, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpTipoPedidoConsignacao, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpVendedor, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpConsumidor, ValidationRuleNotEmpty);
        }
        #endregion

        #region Save
        /// <summary>
        /// Save - salva os dados do formulário em tela
        /// </summary>
        /// <returns>True - foi salvo com sucesso; False - ocorreu erro ao salvar</returns>
        protected override Boolean Save()
        {
            // A Handle of 0 marks a record that is not yet persisted, so only the insert audit
            // pair IUsuario/IDataHora is stamped. A loaded record, for example one with Handle 15
            // opened through LoadKey, keeps its insert stamp and gets AUsuario/ADataHora instead.
            // Both pairs use the logged-in user's Login and the local clock.
            if ((bsPdvConfigFilial.DataSource as PdvConfigFilial).Handle == 0)
            {
                (bsPdvConfigFilial.DataSource as PdvConfigFilial).IUsuario = GlobalUsuario.Usuario.Login;
                (bsPdvConfigFilial.DataSource as PdvConfigFilial).IDataHora = DateTime.Now;
            }
            else
            {
                (bsPdvConfigFilial.DataSource as PdvConfigFilial).AUsuario = GlobalUsuario.Usuario.Login;
                (bsPdvConfigFilial.DataSource as PdvConfigFilial).ADataHora = DateTime.Now;
            }
            
            // The whole data source object is handed to SaveAutoTransaction, carrying the entities
            // the handlers assigned and the check box values written by binding. True is returned
            // unconditionally, so a failed save reaches the caller only as an exception from this
            // call.
            new EntityManagerBLL().SaveAutoTransaction(bsPdvConfigFilial.DataSource);
            return true;
        }
        #endregion

        #region LoadKey
        /// <summary>
        /// LoadKey - carrega dados de acordo com chave de pesquisa passada por parâmetro
        /// </summary>
        /// <param name="value">Valor da chave primária para pesquisa</param>
        protected override void LoadKey(Object value)
        {
            // The key is unboxed straight to Int32, so the caller must pass a boxed int; any other
            // boxed type throws InvalidCastException before the load runs.
            PdvConfigFilial vObj = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<PdvConfigFilial>((Int32)value);
            // _HandleFilial is set before the record is bound. As a result, the first Leave of the
            // branch editor sees the loaded branch as unchanged and does not clear the note and
            // order types that were just loaded. A record with no branch yields 0, so any branch
            // chosen later counts as a change.
            _HandleFilial = vObj.HandleFiliais != null ? vObj.HandleFiliais.Handle : 0;
            // Replacing the DataSource refreshes every binding, so the editors show the loaded
            // record's descriptions and the check boxes show its flags.
            bsPdvConfigFilial.DataSource = vObj;
        }
        #endregion

        #region ValidateBeforeSave
        /// <summary>
        /// ValidateBeforeSave - faz validações antes de salvar os dados da em tela
        /// </summary>
        /// <returns>True - dados válidos; False - dados inválidos</returns>
        protected override Boolean ValidateBeforeSave()
        {
            // The check runs only when the return note editor has text; an empty editor skips it.
            // It reads TrocaMerc from the entity assigned by lkpTipoNotaDevolucao_Validated, not
            // from the editor text, and only the value 1 passes. For example, a note type whose
            // TrocaMerc is 0 shows the message and returns false.
            if (!String.IsNullOrEmpty(lkpTipoNotaDevolucao.Text) && !((bsPdvConfigFilial.DataSource as PdvConfigFilial).HandleTipoNotaDevolucao.TrocaMerc == 1))
            {
                ControlMessage.ShowMessage("O Tipo de Nota de Devolução precisa ter o flag 'Troca de Mercadoria' marcado.");
                // CanFocus is tested so that no attempt is made to focus an editor that cannot
                // take focus. Returning false reports the data as invalid, with the return note
                // editor highlighted for correction.
                if (lkpTipoNotaDevolucao.CanFocus) lkpTipoNotaDevolucao.Focus();
                return false;
            }

            return true;
        }
        #endregion

        #region Eventos ButtonClick

        #region lkpFilial_ButtonClick
        /// <summary>
        /// Runs when focus leaves the branch editor and resolves its text, whether typed or placed
        /// by lkpFilial_ButtonClick. The branch, table, seller and consumer resolve on Leave, while
        /// the note and order types resolve on Validated.
        /// </summary>
        private void lkpFilial_Leave(object sender, EventArgs e)
        {
            // Disabled or read-only editors are skipped, so a branch shown only for display is
            // never re-resolved or cleared.
            if (lkpFilial.Enabled && !lkpFilial.Properties.ReadOnly)
            {
                // The lookup reads the editor itself and is given HandleNome, the same property
                // the editor displays through its binding.
                SigFiliais itemEntity = LookupFilial.LookupFilialGeral<SigFiliais>(lkpFilial, "HandleNome");

                // The note and order types are cleared only when the resolved branch differs from
                // _HandleFilial, because their lookups are filtered by branch. Leaving the field
                // again on the same branch keeps them. An unresolved text (null) clears the
                // entity's branch and the editor text. The price table, seller and customer are never
                // cleared here.
                if (itemEntity != null && itemEntity.Handle != this._HandleFilial)
                {
                    (bsPdvConfigFilial.DataSource as PdvConfigFilial).HandleFiliais = itemEntity;
                    // The editor text is replaced by the entity's HandleNome, so a bare handle
                    // picked through the search dialog becomes the full display text. The note and
                    // order handlers later split that text on '|' and take the leading piece.
                    lkpFilial.Text = itemEntity != null ? itemEntity.HandleNome : "";
                    // Recording the new handle here is what makes a later Leave on the same branch
                    // leave the dependent fields alone.
                    _HandleFilial = itemEntity.Handle;

                    //Limpa o Tipo de Nota cupom se a filial mudou
                    (bsPdvConfigFilial.DataSource as PdvConfigFilial).HandleTipoNotaCupom = null;
                    // The binding never writes back, so the entity property and the editor's
                    // EditValue are both cleared. Clearing only one would leave the screen and the
                    // record showing different note types. Every pair below repeats this for one
                    // dependent field.
                    lkpTipoNotaCupom.EditValue = null;
                    //Limpa o Tipo de Nota Ref Cupom se a filial mudou
                    (bsPdvConfigFilial.DataSource as PdvConfigFilial).HandleTipoNotaRefCupom = null;
                    lkpTipoNotaRefCupom.EditValue = null;
                    //Limpa o Tipo de Nota Consumidor se a filial mudou
                    (bsPdvConfigFilial.DataSource as PdvConfigFilial).HandleTipoNotaConsumidor = null;
                    lkpTipoNotaConsumidor.EditValue = null;
                    //Limpa o Tipo de Nota de Entrada se a filial mudou
                    (bsPdvConfigFilial.DataSource as PdvConfigFilial).HandleTipoNotaEntrada = null;
                    lkpTipoNotaEntrada.EditValue = null;
                    //Limpa o Tipo de Nota de Devolução se a filial mudou
                    (bsPdvConfigFilial.DataSource as PdvConfigFilial).HandleTipoNotaDevolucao = null;
                    lkpTipoNotaDevolucao.EditValue = null;
                    //Limpa o Tipo de Pedido Cupom se a filial mudou
                    (bsPdvConfigFilial.DataSource as PdvConfigFilial).HandleTipoPedidoCupom = null;
                    lkpTipoPedidoCupom.EditValue = null;
                    //Limpa o Tipo de Pedido de Entrada se a filial mudou
                    (bsPdvConfigFilial.DataSource as PdvConfigFilial).HandleTipoPedidoEntrada = null;
                    lkpTipoPedidoEntrada.EditValue = null;
                    //Limpa o Tipo de Pedido de Consignação se a filial mudou 
                    (bsPdvConfigFilial.DataSource as PdvConfigFilial).HandleTipoPedidoConsignacao = null;
                    lkpTipoPedidoConsignacao.EditValue = null;
                }
                else if (itemEntity == null)
                {
                    (bsPdvConfigFilial.DataSource as PdvConfigFilial).HandleFiliais = null;
                    lkpFilial.Text = "";
                    // With _HandleFilial back at 0, resolving any branch afterwards counts as a
                    // change and clears the dependent fields. This happens even when the user
                    // re-enters the branch that was there before the text became unresolvable.
                    _HandleFilial = 0;
                }
            }
        }

        /// <summary>
        /// Only the Plus button, which the designer also maps to F5, opens the branch search. The
        /// Combo button falls through with no action.
        /// </summary>
        private void lkpFilial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesFiliais frm = new FormPesFiliais())
                {
                    frm.ShowDialog();
                    // When the dialog sets donotlookup, SelectedValue stays null and the editor
                    // text is untouched. Otherwise the selected row's handle column is used, so
                    // picking branch 7 sets the text to "7".
                    Object SelectedValue = !frm.donotlookup ? frm.GetValueSelectedByFieldName("handle") : null;

                    if (SelectedValue != null)
                        lkpFilial.Text = SelectedValue.ToString();
                }
                // Focus returns to the editor so lkpFilial_Leave resolves the handle when the user
                // moves on; the dialog itself never assigns the entity.
                lkpFilial.Focus();
            }
        }
        #endregion

        #region lkpTabela_ButtonClick
        /// <summary>
        /// Resolves the table text through LookupTabelas and assigns HandleTabela. This lookup is
        /// not filtered by branch, and a null result clears both the entity and the editor text.
        /// </summary>
        private void lkpTabela_Leave(object sender, EventArgs e)
        {
            if (lkpTabela.Enabled && !lkpTabela.Properties.ReadOnly)
            {
                Tabelas itemEntity = LookupTabelas.Lookup<Tabelas>(lkpTabela, "Handle_Descricao");
                (bsPdvConfigFilial.DataSource as PdvConfigFilial).HandleTabela = itemEntity;
                lkpTabela.Text = itemEntity != null ? itemEntity.Handle_Descricao : "";
            }
        }

        /// <summary>
        /// The table search returns its handle column into the text. lkpTabela_Leave turns that
        /// text into the entity after focus comes back and leaves again.
        /// </summary>
        private void lkpTabela_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesTabelas frm = new FormPesTabelas())
                {
                    frm.ShowDialog();
                    Object SelectedValue = !frm.donotlookup ? frm.GetValueSelectedByFieldName("handle") : null;

                    if (SelectedValue != null)
                        lkpTabela.Text = SelectedValue.ToString();
                }
                lkpTabela.Focus();
            }
        }
        #endregion

        #region lkpTipoNotaCupom_ButtonClick
        /// <summary>
        /// Opens the note type search filtered by the current branch. The branch handle is the
        /// first piece of lkpFilial.Text split on '|'; "7|Centro" and a bare "7" both give 7. That
        /// handle is looked up through FiliaisBLL before the dialog opens.
        /// </summary>
        private void lkpTipoNotaCupom_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                SigFiliais SigFiliaisAux = new SigFiliais();
                // Starting from an empty array keeps the FiliaisBLL call from running when the
                // branch editor is empty. In that case SigFiliaisAux stays a blank SigFiliais, and
                // its Handle is what the dialog receives.
                String[] vetorStringFil = new String[0];

                if (!String.IsNullOrEmpty(lkpFilial.Text))
                    vetorStringFil = lkpFilial.Text.Split(new Char[] { '|' });

                //Somente quando o vetor de string estiver populado, realiza a pesquisa
                if (vetorStringFil.Length != 0)
                    SigFiliaisAux = new FiliaisBLL().GetFilialPorHandle(Convert.ToInt32(vetorStringFil[0]));

                using (FormPesTipoNota frm = new FormPesTipoNota())
                {
                    // filtrarMostra is switched on for every note type search in this form, but
                    // the order type searches never set it.
                    frm.filtrarMostra = true;
                    // When FiliaisBLL returns null for the parsed handle, 0 is passed as the
                    // branch filter.
                    frm.filHandle = SigFiliaisAux != null ? SigFiliaisAux.Handle : 0;
                    frm.ShowDialog();
                    Object SelectedValue = !frm.donotlookup ? frm.GetValueSelectedByFieldName("handle") : null;

                    // Only the handle goes into the text. lkpTipoNotaCupom_Validated resolves it
                    // against the branch once focus leaves, and this refocus makes that happen.
                    if (SelectedValue != null)
                        lkpTipoNotaCupom.Text = SelectedValue.ToString();
                }
                lkpTipoNotaCupom.Focus();
            }
        }
        #endregion

        #region lkpTipoNotaRefCupom_ButtonClick
        /// <summary>
        /// Same branch-filtered search as lkpTipoNotaCupom_ButtonClick, writing the chosen handle
        /// into lkpTipoNotaRefCupom for lkpTipoNotaRefCupom_Validated to resolve.
        /// </summary>
        private void lkpTipoNotaRefCupom_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                SigFiliais SigFiliaisAux = new SigFiliais();
                String[] vetorStringFil = new String[0];

                if (!String.IsNullOrEmpty(lkpFilial.Text))
                    vetorStringFil = lkpFilial.Text.Split(new Char[] { '|' });

                //Somente quando o vetor de string estiver populado, realiza a pesquisa
                if (vetorStringFil.Length != 0)
                    SigFiliaisAux = new FiliaisBLL().GetFilialPorHandle(Convert.ToInt32(vetorStringFil[0]));

                using (FormPesTipoNota frm = new FormPesTipoNota())
                {
                    frm.filtrarMostra = true;
                    frm.filHandle = SigFiliaisAux != null ? SigFiliaisAux.Handle : 0;
                    frm.ShowDialog();
                    Object SelectedValue = !frm.donotlookup ? frm.GetValueSelectedByFieldName("handle") : null;

                    if (SelectedValue != null)
                        lkpTipoNotaRefCupom.Text = SelectedValue.ToString();
                }
                lkpTipoNotaRefCupom.Focus();
            }
        }
        #endregion

        #region lkpTipoNotaConsumidor_ButtonClick
        /// <summary>
        /// Same branch-filtered search as lkpTipoNotaCupom_ButtonClick, feeding
        /// lkpTipoNotaConsumidor and its Validated handler.
        /// </summary>
        private void lkpTipoNotaConsumidor_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                SigFiliais SigFiliaisAux = new SigFiliais();
                String[] vetorStringFil = new String[0];

                if (!String.IsNullOrEmpty(lkpFilial.Text))
                    vetorStringFil = lkpFilial.Text.Split(new Char[] { '|' });

                //Somente quando o vetor de string estiver populado, realiza a pesquisa
                if (vetorStringFil.Length != 0)
                    SigFiliaisAux = new FiliaisBLL().GetFilialPorHandle(Convert.ToInt32(vetorStringFil[0]));

                using (FormPesTipoNota frm = new FormPesTipoNota())
                {
                    frm.filtrarMostra = true;
                    frm.filHandle = SigFiliaisAux != null ? SigFiliaisAux.Handle : 0;
                    frm.ShowDialog();
                    Object SelectedValue = !frm.donotlookup ? frm.GetValueSelectedByFieldName("handle") : null;

                    if (SelectedValue != null)
                        lkpTipoNotaConsumidor.Text = SelectedValue.ToString();
                }
                lkpTipoNotaConsumidor.Focus();
            }
        }
        #endregion

        #region lkpTipoNotaEntrada_ButtonClick
        /// <summary>
        /// Same branch-filtered search as lkpTipoNotaCupom_ButtonClick, feeding lkpTipoNotaEntrada
        /// and its Validated handler.
        /// </summary>
        private void lkpTipoNotaEntrada_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                SigFiliais SigFiliaisAux = new SigFiliais();
                String[] vetorStringFil = new String[0];

                if (!String.IsNullOrEmpty(lkpFilial.Text))
                    vetorStringFil = lkpFilial.Text.Split(new Char[] { '|' });

                //Somente quando o vetor de string estiver populado, realiza a pesquisa
                if (vetorStringFil.Length != 0)
                    SigFiliaisAux = new FiliaisBLL().GetFilialPorHandle(Convert.ToInt32(vetorStringFil[0]));

                using (FormPesTipoNota frm = new FormPesTipoNota())
                {
                    frm.filtrarMostra = true;
                    frm.filHandle = SigFiliaisAux != null ? SigFiliaisAux.Handle : 0;
                    frm.ShowDialog();
                    Object SelectedValue = !frm.donotlookup ? frm.GetValueSelectedByFieldName("handle") : null;

                    if (SelectedValue != null)
                        lkpTipoNotaEntrada.Text = SelectedValue.ToString();
                }
                lkpTipoNotaEntrada.Focus();
            }
        }
        #endregion

        #region lkpTipoNotaDevolucao_ButtonClick
        /// <summary>
        /// Same branch-filtered search as lkpTipoNotaCupom_ButtonClick. The note type chosen here
        /// is later checked by ValidateBeforeSave, which requires its TrocaMerc to be 1.
        /// </summary>
        private void lkpTipoNotaDevolucao_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                SigFiliais SigFiliaisAux = new SigFiliais();
                String[] vetorStringFil = new String[0];

                if (!String.IsNullOrEmpty(lkpFilial.Text))
                    vetorStringFil = lkpFilial.Text.Split(new Char[] { '|' });

                //Somente quando o vetor de string estiver populado, realiza a pesquisa
                if (vetorStringFil.Length != 0)
                    SigFiliaisAux = new FiliaisBLL().GetFilialPorHandle(Convert.ToInt32(vetorStringFil[0]));

                using (FormPesTipoNota frm = new FormPesTipoNota())
                {
                    frm.filtrarMostra = true;
                    frm.filHandle = SigFiliaisAux != null ? SigFiliaisAux.Handle : 0;
                    frm.ShowDialog();
                    Object SelectedValue = !frm.donotlookup ? frm.GetValueSelectedByFieldName("handle") : null;

                    if (SelectedValue != null)
                        lkpTipoNotaDevolucao.Text = SelectedValue.ToString();
                }
                lkpTipoNotaDevolucao.Focus();
            }
        }
        #endregion

        #region lkpTipoPedidoCupom_ButtonClick
        /// <summary>
        /// Here the branch text is parsed and looked up before the button kind is tested, so that
        /// work runs for any button of this editor, including Combo.
        /// lkpTipoPedidoEntrada_ButtonClick has the same order, while
        /// lkpTipoPedidoConsignacao_ButtonClick tests the button first.
        /// </summary>
        private void lkpTipoPedidoCupom_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SigFiliais SigFiliaisAux = new SigFiliais();
            String[] vetorStringFil = new String[0];

            if (!String.IsNullOrEmpty(lkpFilial.Text))
                vetorStringFil = lkpFilial.Text.Split(new Char[] { '|' });

            //Somente quando o vetor de string estiver populado, realiza a pesquisa
            if (vetorStringFil.Length != 0)
                SigFiliaisAux = new FiliaisBLL().GetFilialPorHandle(Convert.ToInt32(vetorStringFil[0]));

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesTipoPedido frm = new FormPesTipoPedido())
                {
                    // FormPesTipoPedido receives only the branch filter, with 0 when no branch was
                    // found, and no filtrarMostra flag.
                    frm.filHandle = SigFiliaisAux != null ? SigFiliaisAux.Handle : 0;
                    frm.ShowDialog();
                    Object SelectedValue = !frm.donotlookup ? frm.GetValueSelectedByFieldName("handle") : null;

                    if (SelectedValue != null)
                        lkpTipoPedidoCupom.Text = SelectedValue.ToString();
                }
                lkpTipoPedidoCupom.Focus();
            }
        }
        #endregion

        #region lkpTipoPedidoEntrada_ButtonClick
        /// <summary>
        /// Same order and flow as lkpTipoPedidoCupom_ButtonClick: the branch is resolved first,
        /// then the Plus button opens the order type search for lkpTipoPedidoEntrada.
        /// </summary>
        private void lkpTipoPedidoEntrada_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SigFiliais SigFiliaisAux = new SigFiliais();
            String[] vetorStringFil = new String[0];

            if (!String.IsNullOrEmpty(lkpFilial.Text))
                vetorStringFil = lkpFilial.Text.Split(new Char[] { '|' });

            //Somente quando o vetor de string estiver populado, realiza a pesquisa
            if (vetorStringFil.Length != 0)
                SigFiliaisAux = new FiliaisBLL().GetFilialPorHandle(Convert.ToInt32(vetorStringFil[0]));

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesTipoPedido frm = new FormPesTipoPedido())
                {
                    frm.filHandle = SigFiliaisAux != null ? SigFiliaisAux.Handle : 0;
                    frm.ShowDialog();
                    Object SelectedValue = !frm.donotlookup ? frm.GetValueSelectedByFieldName("handle") : null;

                    if (SelectedValue != null)
                        lkpTipoPedidoEntrada.Text = SelectedValue.ToString();
                }
                lkpTipoPedidoEntrada.Focus();
            }
        }
        #endregion

        #region lkpTipoPedidoConsignacao_ButtonClick
        /// <summary>
        /// The button kind is tested first here, so the branch is parsed and queried only when the
        /// order type search is actually opened.
        /// </summary>
        private void lkpTipoPedidoConsignacao_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                SigFiliais SigFiliaisAux = new SigFiliais();
                String[] vetorStringFil = new String[0];

                if (!String.IsNullOrEmpty(lkpFilial.Text))
                    vetorStringFil = lkpFilial.Text.Split(new Char[] { '|' });

                //Somente quando o vetor de string estiver populado, realiza a pesquisa
                if (vetorStringFil.Length != 0)
                    SigFiliaisAux = new FiliaisBLL().GetFilialPorHandle(Convert.ToInt32(vetorStringFil[0]));

                using (FormPesTipoPedido frm = new FormPesTipoPedido())
                {
                    frm.filHandle = SigFiliaisAux != null ? SigFiliaisAux.Handle : 0;
                    frm.ShowDialog();
                    Object SelectedValue = !frm.donotlookup ? frm.GetValueSelectedByFieldName("handle") : null;

                    if (SelectedValue != null)
                        lkpTipoPedidoConsignacao.Text = SelectedValue.ToString();
                }
                lkpTipoPedidoConsignacao.Focus();
            }
        }
        #endregion

        #region lkpVendedor_ButtonClick
        /// <summary>
        /// Resolves the seller text with LookupVendedorPorHandleNome and assigns HandleVendedor.
        /// The seller is not filtered by branch and is kept when the branch changes, and a null
        /// result clears both the entity and the text.
        /// </summary>
        private void lkpVendedor_Leave(object sender, EventArgs e)
        {
            if (lkpVendedor.Enabled && !lkpVendedor.Properties.ReadOnly)
            {
                Vendedores itemEntity = LookupVendedor.LookupVendedorPorHandleNome<Vendedores>(lkpVendedor, "Handle_Nome");
                (bsPdvConfigFilial.DataSource as PdvConfigFilial).HandleVendedor = itemEntity;
                lkpVendedor.Text = itemEntity != null ? itemEntity.Handle_Nome : "";
            }
        }

        /// <summary>
        /// The seller search returns its handle column; the entity is assigned by lkpVendedor_Leave
        /// after focus leaves again.
        /// </summary>
        private void lkpVendedor_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesVendedor frm = new FormPesVendedor())
                {
                    frm.ShowDialog();
                    Object SelectedValue = !frm.donotlookup ? frm.GetValueSelectedByFieldName("handle") : null;

                    if (SelectedValue != null)
                        lkpVendedor.Text = SelectedValue.ToString();
                }
                lkpVendedor.Focus();
            }
        }
        #endregion

        #endregion

        #region Eventos Validated

        #region lkpTipoNotaCupom_Validated
        /// <summary>
        /// Resolves the note type within the current branch. With no branch text, a required-field
        /// message names Filial, focus moves to lkpFilial and the record is left unchanged, so no
        /// note type can be set before a branch. Otherwise branch text "7|Centro" with note type
        /// text "12" resolves "12" against branch 7.
        /// </summary>
        private void lkpTipoNotaCupom_Validated(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(lkpFilial.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Filial"));
                if (lkpFilial.CanFocus) lkpFilial.Focus();
            }
            else
            {
                // vetorStringFil[0] always exists here because Split returns at least one element
                // for a non-empty string. A non-numeric leading piece still makes the conversion
                // below throw.
                String[] vetorStringFil = lkpFilial.Text.Split(new Char[] { '|' });

                if (lkpTipoNotaCupom.Enabled && !lkpTipoNotaCupom.Properties.ReadOnly)
                {
                    // When the lookup returns null, HandleTipoNotaCupom is cleared and the editor
                    // blanked, so the NotEmpty rule then fails for this editor.
                    Tiponota itemEntity = new LookupTipoNota().LookupTipoNotaHandleDescricaoPorFilial<Tiponota>(lkpTipoNotaCupom, "Handle_Descricao", Convert.ToInt32(vetorStringFil[0]));
                    (bsPdvConfigFilial.DataSource as PdvConfigFilial).HandleTipoNotaCupom = itemEntity;
                    lkpTipoNotaCupom.Text = itemEntity != null ? itemEntity.Handle_Descricao : "";
                }
            }
        }
        #endregion

        #region lkpTipoNotaRefCupom_Validated
        /// <summary>
        /// Same branch-scoped resolution as lkpTipoNotaCupom_Validated, assigning
        /// HandleTipoNotaRefCupom.
        /// </summary>
        private void lkpTipoNotaRefCupom_Validated(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(lkpFilial.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Filial"));
                if (lkpFilial.CanFocus) lkpFilial.Focus();
            }
            else
            {
                String[] vetorStringFil = lkpFilial.Text.Split(new Char[] { '|' });

                if (lkpTipoNotaRefCupom.Enabled && !lkpTipoNotaRefCupom.Properties.ReadOnly)
                {
                    Tiponota itemEntity = new LookupTipoNota().LookupTipoNotaHandleDescricaoPorFilial<Tiponota>(lkpTipoNotaRefCupom, "Handle_Descricao", Convert.ToInt32(vetorStringFil[0]));
                    (bsPdvConfigFilial.DataSource as PdvConfigFilial).HandleTipoNotaRefCupom = itemEntity;
                    lkpTipoNotaRefCupom.Text = itemEntity != null ? itemEntity.Handle_Descricao : "";
                }
            }
        }
        #endregion        

        #region lkpTipoNotaConsumidor_Validated
        /// <summary>
        /// Same branch-scoped resolution as lkpTipoNotaCupom_Validated, assigning
        /// HandleTipoNotaConsumidor.
        /// </summary>
        private void lkpTipoNotaConsumidor_Validated(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(lkpFilial.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Filial"));
                if (lkpFilial.CanFocus) lkpFilial.Focus();
            }
            else
            {
                String[] vetorStringFil = lkpFilial.Text.Split(new Char[] { '|' });

                if (lkpTipoNotaConsumidor.Enabled && !lkpTipoNotaConsumidor.Properties.ReadOnly)
                {
                    Tiponota itemEntity = new LookupTipoNota().LookupTipoNotaHandleDescricaoPorFilial<Tiponota>(lkpTipoNotaConsumidor, "Handle_Descricao", Convert.ToInt32(vetorStringFil[0]));
                    (bsPdvConfigFilial.DataSource as PdvConfigFilial).HandleTipoNotaConsumidor = itemEntity;
                    lkpTipoNotaConsumidor.Text = itemEntity != null ? itemEntity.Handle_Descricao : "";
                }
            }
        }
        #endregion

        #region lkpTipoNotaEntrada_Validated
        /// <summary>
        /// Same branch-scoped resolution as lkpTipoNotaCupom_Validated, assigning
        /// HandleTipoNotaEntrada.
        /// </summary>
        private void lkpTipoNotaEntrada_Validated(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(lkpFilial.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Filial"));
                if (lkpFilial.CanFocus) lkpFilial.Focus();
            }
            else
            {
                String[] vetorStringFil = lkpFilial.Text.Split(new Char[] { '|' });

                if (lkpTipoNotaEntrada.Enabled && !lkpTipoNotaEntrada.Properties.ReadOnly)
                {
                    Tiponota itemEntity = new LookupTipoNota().LookupTipoNotaHandleDescricaoPorFilial<Tiponota>(lkpTipoNotaEntrada, "Handle_Descricao", Convert.ToInt32(vetorStringFil[0]));
                    (bsPdvConfigFilial.DataSource as PdvConfigFilial).HandleTipoNotaEntrada = itemEntity;
                    lkpTipoNotaEntrada.Text = itemEntity != null ? itemEntity.Handle_Descricao : "";
                }
            }
        }
        #endregion

        #region lkpTipoNotaDevolucao_Validated
        /// <summary>
        /// Same branch-scoped resolution as lkpTipoNotaCupom_Validated. The entity assigned here is
        /// the one ValidateBeforeSave reads TrocaMerc from.
        /// </summary>
        private void lkpTipoNotaDevolucao_Validated(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(lkpFilial.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Filial"));
                if (lkpFilial.CanFocus) lkpFilial.Focus();
            }
            else
            {
                String[] vetorStringFil = lkpFilial.Text.Split(new Char[] { '|' });

                if (lkpTipoNotaDevolucao.Enabled && !lkpTipoNotaDevolucao.Properties.ReadOnly)
                {
                    Tiponota itemEntity = new LookupTipoNota().LookupTipoNotaHandleDescricaoPorFilial<Tiponota>(lkpTipoNotaDevolucao, "Handle_Descricao", Convert.ToInt32(vetorStringFil[0]));
                    (bsPdvConfigFilial.DataSource as PdvConfigFilial).HandleTipoNotaDevolucao = itemEntity;
                    lkpTipoNotaDevolucao.Text = itemEntity != null ? itemEntity.Handle_Descricao : "";
                }
            }

        }
        #endregion

        #region lkpTipoPedidoCupom_Validated
        /// <summary>
        /// Same flow as the note type handlers but through LookupTipoPedido, resolving the text
        /// into a Tipopedido for HandleTipoPedidoCupom.
        /// </summary>
        private void lkpTipoPedidoCupom_Validated(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(lkpFilial.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Filial"));
                if (lkpFilial.CanFocus) lkpFilial.Focus();
            }
            else
            {
                String[] vetorStringFil = lkpFilial.Text.Split(new Char[] { '|' });

                if (lkpTipoPedidoCupom.Enabled && !lkpTipoPedidoCupom.Properties.ReadOnly)
                {
                    Tipopedido itemEntity = new LookupTipoPedido().LookupTipoPedidoHandleDescricaoPorFilial<Tipopedido>(lkpTipoPedidoCupom, "Handle_Descricao", Convert.ToInt32(vetorStringFil[0]));
                    (bsPdvConfigFilial.DataSource as PdvConfigFilial).HandleTipoPedidoCupom = itemEntity;
                    lkpTipoPedidoCupom.Text = itemEntity != null ? itemEntity.Handle_Descricao : "";
                }
            }

        }
        #endregion

        #region lkpTipoPedidoEntrada_Validated
        /// <summary>
        /// Same branch-scoped order type resolution as lkpTipoPedidoCupom_Validated, assigning
        /// HandleTipoPedidoEntrada.
        /// </summary>
        private void lkpTipoPedidoEntrada_Validated(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(lkpFilial.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Filial"));
                if (lkpFilial.CanFocus) lkpFilial.Focus();
            }
            else
            {
                String[] vetorStringFil = lkpFilial.Text.Split(new Char[] { '|' });

                if (lkpTipoPedidoEntrada.Enabled && !lkpTipoPedidoEntrada.Properties.ReadOnly)
                {
                    Tipopedido itemEntity = new LookupTipoPedido().LookupTipoPedidoHandleDescricaoPorFilial<Tipopedido>(lkpTipoPedidoEntrada, "Handle_Descricao", Convert.ToInt32(vetorStringFil[0]));
                    (bsPdvConfigFilial.DataSource as PdvConfigFilial).HandleTipoPedidoEntrada = itemEntity;
                    lkpTipoPedidoEntrada.Text = itemEntity != null ? itemEntity.Handle_Descricao : "";
                }
            }

        }
        #endregion

        #region lkpTipoPedidoConsignacao_Validated
        /// <summary>
        /// Same branch-scoped order type resolution as lkpTipoPedidoCupom_Validated, assigning
        /// HandleTipoPedidoConsignacao.
        /// </summary>
        private void lkpTipoPedidoConsignacao_Validated(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(lkpFilial.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Filial"));
                if (lkpFilial.CanFocus) lkpFilial.Focus();
            }
            else
            {
                String[] vetorStringFil = lkpFilial.Text.Split(new Char[] { '|' });

                if (lkpTipoPedidoConsignacao.Enabled && !lkpTipoPedidoConsignacao.Properties.ReadOnly)
                {
                    Tipopedido itemEntity = new LookupTipoPedido().LookupTipoPedidoHandleDescricaoPorFilial<Tipopedido>(lkpTipoPedidoConsignacao, "Handle_Descricao", Convert.ToInt32(vetorStringFil[0]));
                    (bsPdvConfigFilial.DataSource as PdvConfigFilial).HandleTipoPedidoConsignacao = itemEntity;
                    lkpTipoPedidoConsignacao.Text = itemEntity != null ? itemEntity.Handle_Descricao : "";
                }
            }

        }
        #endregion

        #region lkpConsumidor_ButtonClick
        private void lkpConsumidor_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesPessoas frm = new FormPesPessoas())
                {
                    // The person search hides its chkInativos check box before it is shown.
                    frm.chkInativos.Visible = false;
                    frm.ShowDialog();
                    // The codigo column is read back, not handle, because lkpConsumidor_Leave
                    // resolves by Codigo_Nome rather than by handle.
                    Object SelectedValue = !frm.donotlookup ? frm.GetValueSelectedByFieldName("codigo") : null;

                    if (SelectedValue != null)
                        lkpConsumidor.Text = SelectedValue.ToString();
                }
                lkpConsumidor.Focus();
            }
        }
        #endregion

        #region lkpConsumidor_Leave
        /// <summary>
        /// Resolves the consumer text with LookupPessoasPorCodigoNome and assigns HandleConsumidor.
        /// The consumer is not tied to the branch and survives a branch change, and a null result
        /// clears both the entity and the editor text.
        /// </summary>
        private void lkpConsumidor_Leave(object sender, EventArgs e)
        {
            if (lkpConsumidor.Enabled && !lkpConsumidor.Properties.ReadOnly)
            {
                Pessoas itemEntity = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpConsumidor, "Codigo_Nome", "");
                (bsPdvConfigFilial.DataSource as PdvConfigFilial).HandleConsumidor = itemEntity;
                lkpConsumidor.Text = itemEntity != null ? itemEntity.Codigo_Nome : "";
            }
        }
        #endregion

        #endregion
    }
}
