/*
 * Edits one fiscal printer record through bsPdvImpressoraFiscal, along with the grid of its
 * payment forms kept in _formaPagamentos. The constructor binds the editors to a new
 * PdvImpressoraFiscal. LoadKey swaps in the stored record and its payment forms, and Save stamps
 * audit fields and persists it. Adding or editing a payment form first validates the required
 * fields. If the printer has Handle 0, it is stored at that point to get a key, and
 * FormManPdvFormaPagamento is then opened. Since the printer can be stored before the user
 * confirms, FormClosing offers to delete it on a cancelled insert or when it has no payment forms.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using Zalneren.BLL;
using NHibernate;
using NHibernate.Criterion;
using Zalneren.Component;
using Zalneren.Entity;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils.Menu;
using System.ComponentModel;

namespace Zalneren.Forms.Forms.Manutencao
{
    /// <summary>
    /// Formulário de manutenção da Impressora Fiscal
    /// </summary>
    public partial class FormManPdvImpressoraFiscal : Zalneren.Forms.FormMan
    {

        /// <summary>
        /// Lista de Formas de Pagamento
        /// </summary>
        private IList<PdvFormaPagamento> _formaPagamentos;

        /// <summary>
        /// Construtor do formulário
        /// </summary>
        public FormManPdvImpressoraFiscal()
        {
            InitializeComponent();

            // Starts with an empty entity so every binding below has a target; Save and the grid
            // handlers treat Handle 0 as not yet stored.
            bsPdvImpressoraFiscal.DataSource = new PdvImpressoraFiscal();

            _formaPagamentos = new List<PdvFormaPagamento>();

            // DataSourceUpdateMode.Never means text typed in the branch combo is never written
            // back; HandleFiliais is set only by lkpFilial_Leave, and the binding only shows
            // HandleNome.
            lkpFilial.DataBindings.Add("EditValue", bsPdvImpressoraFiscal, "HandleFiliais.HandleNome", true, DataSourceUpdateMode.Never);
            edtCodigo.DataBindings.Add("EditValue", bsPdvImpressoraFiscal, "Codigo");
            rdgTipoEquipamento.DataBindings.Add("EditValue", bsPdvImpressoraFiscal, "TipoEquipamento");
            edtMarca.DataBindings.Add("EditValue", bsPdvImpressoraFiscal, "Marca");
            edtModelo.DataBindings.Add("EditValue", bsPdvImpressoraFiscal, "Modelo");
            edtNumeroFabricacao.DataBindings.Add("EditValue", bsPdvImpressoraFiscal, "NumeroFabricacao");
            edtNumeroCaixaEcf.DataBindings.Add("EditValue", bsPdvImpressoraFiscal, "NumeroCaixaEcf");
            edtCodigoModeloFiscal.DataBindings.Add("EditValue", bsPdvImpressoraFiscal, "CodigoModeloFiscal");
            // Checking this box fires chkBaixarEcf_CheckStateChanged, which unlocks or clears the
            // closing date.
            chkBaixarEcf.DataBindings.Add("Checked", bsPdvImpressoraFiscal, "BaixarEcf");
            edtDataBaixaEcf.DataBindings.Add("EditValue", bsPdvImpressoraFiscal, "DataBaixaEcf");

            // ValidarCamposObrigatorios checks these rules through
            // dxValidationProvider.Validate(). The cash register number, fiscal model code and
            // closing date have no rule.
            dxValidationProvider.SetValidationRule(lkpFilial, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtCodigo, ValidationRuleGreaterZero);
            dxValidationProvider.SetValidationRule(rdgTipoEquipamento, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(edtMarca, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtModelo, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtNumeroFabricacao, ValidationRuleNotEmpty);
        }

        private void edtDataBaixaEcf_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            // Copies a parsed DateTime straight into the entity as well as through the binding. A
            // null or non-DateTime value leaves the entity as it was, so clearing the date is done
            // in chkBaixarEcf_CheckStateChanged.
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsPdvImpressoraFiscal.DataSource as PdvImpressoraFiscal).DataBaixaEcf = (DateTime)e.Value;
    }

        /// <summary>
        /// Carrega o formulário
        /// </summary>
        /// <param name="value"></param>
        protected override void LoadKey(object value)
        {
            // The key is cast to int, so any other boxed type throws InvalidCastException before
            // loading.
            PdvImpressoraFiscal pdvImpressoa = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<PdvImpressoraFiscal>(
                (int)value);

            // carrega todas as formas de pagamento
            _formaPagamentos = new PdvBLL().listPdvFormaPagto(pdvImpressoa);
            // The grid is bound to the same list instance, so later Add or index replacement on
            // _formaPagamentos shows after AtualizarGridCondicoes rebinds.
            if (_formaPagamentos != null)
                bsPdvFormaPagamento.DataSource = _formaPagamentos;

            // Assigned last; replacing the DataSource rebinds every editor to the loaded record at
            // once.
            bsPdvImpressoraFiscal.DataSource = pdvImpressoa;
        }

        /// <summary>
        /// Valida a gravação dos dados
        /// </summary>
        /// <returns></returns>
        protected override bool Save()
        {
            // Handle 0 takes the insert path with I-audit fields. A printer already stored by
            // ChamarManutencaoPdvFormaPagto has a Handle and takes the alter path with A-audit
            // fields instead.
            if ((bsPdvImpressoraFiscal.DataSource as PdvImpressoraFiscal).Handle == 0)   // incluir
            {
                setIncluirPdvImpressoraFiscal();

                return true;
            }
            else // alterar
            {
                (bsPdvImpressoraFiscal.DataSource as PdvImpressoraFiscal).AUsuario = GlobalUsuario.Usuario.Login;
                (bsPdvImpressoraFiscal.DataSource as PdvImpressoraFiscal).ADataHora = DateTime.Now;
                new EntityManagerBLL().SaveAutoTransaction(bsPdvImpressoraFiscal.DataSource);

                return true;
            }
        }

        /// <summary>
        /// Grava dados iniciais da Impressora
        /// </summary>
        private void setIncluirPdvImpressoraFiscal()
        {
            (bsPdvImpressoraFiscal.DataSource as PdvImpressoraFiscal).IUsuario = GlobalUsuario.Usuario.Login;
            (bsPdvImpressoraFiscal.DataSource as PdvImpressoraFiscal).IDataHora = DateTime.Now;
            // Shared by Save and ChamarManutencaoPdvFormaPagto, which needs the generated Handle
            // before any payment form can reference the printer.
            new EntityManagerBLL().SaveAutoTransaction(bsPdvImpressoraFiscal.DataSource);
        }


        /// <summary>
        /// Valida se vai permitir ou não a edição 
        /// quando baixa o ECF
        /// </summary>
        /// <param name="sender">Origem do evento</param>
        /// <param name="e">Argumentos do evento</param>
        private void chkBaixarEcf_CheckStateChanged(object sender, EventArgs e)
        {
            // Checked unlocks the date; unchecking locks it and clears both the editor and the
            // entity field, so no closing date survives an unticked box.
            if (chkBaixarEcf.Checked == true)
            {
                edtDataBaixaEcf.Properties.ReadOnly = false;
            }
            else
            {
                edtDataBaixaEcf.Properties.ReadOnly = true;
                edtDataBaixaEcf.EditValue = null;
                (bsPdvImpressoraFiscal.DataSource as PdvImpressoraFiscal).DataBaixaEcf = null;
            }

            // Tab order follows the lock, so Tab skips the date while it is read-only.
            edtDataBaixaEcf.TabStop = !edtDataBaixaEcf.Properties.ReadOnly;
        }

        private void lkpFilial_Leave(object sender, EventArgs e)
        {
            // Resolves the branch only while the combo is editable; in read-only views leaving it
            // does nothing.
            if (lkpFilial.Enabled && !this.lkpFilial.Properties.ReadOnly)
            {
                // Resolves the combo's current text, either a typed name or the handle written by
                // lkpFilial_ButtonClick, into a SigFiliais using the HandleNome field.
                SigFiliais filial = Zalneren.Forms.Util.LookupFilial.LookupFilialGeral<SigFiliais>(lkpFilial, "HandleNome");

                // When nothing matches, the entity keeps its previous branch and the combo text is
                // left as typed.
                if (filial != null)
                {
                    (bsPdvImpressoraFiscal.DataSource as PdvImpressoraFiscal).HandleFiliais = filial;
                    // Rewrites the text with the resolved display name so the combo matches the
                    // entity.
                    this.lkpFilial.Text = filial != null ? filial.HandleNome : "";
                }

            }
        }

        private void lkpFilial_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the ellipsis button, also reachable with F5, opens the branch search; the combo
            // drop-down button is not handled here.
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                object filialHandle;


                using (FormPesFiliais f = new FormPesFiliais())
                {
                    f.ShowDialog();

                    // donotlookup set means the search closed without a choice, so nothing is
                    // written to the combo.
                    if (!f.donotlookup)
                        // pega o valor do primeiro campo chave para atribuir ao lookupEdit
                        filialHandle = f.GetValueSelectedByFieldName("handle");
                    else
                        filialHandle = null;
                }

                // Only the handle is written as text here; it becomes a branch on the entity when
                // focus later leaves the combo and lkpFilial_Leave runs.
                if (filialHandle != null)
                    lkpFilial.Text = filialHandle.ToString();

                // Focus goes back to the combo so that moving on from it fires Leave and resolves
                // the handle.
                lkpFilial.Focus();
            }

        }

        #region  Evenòs do grid 

        private void btnIncluirCondicoes_Click(object sender, EventArgs e)
        {
            try
            {
                // The returned DialogResult is not used; the grid is refreshed inside the called
                // method.
                ChamarManutencaoPdvFormaPagto(OperationForm.Insert);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Setting DataSource to null and back forces both the BindingSource and the grid to reread
        /// the list. A plain List raises no change notifications after Add, Remove or index
        /// replacement.
        /// </summary>
        private void AtualizarGridCondicoes()
        {
            bsPdvFormaPagamento.DataSource = null;
            bsPdvFormaPagamento.DataSource = _formaPagamentos;

            grdCondicoes.DataSource = null;
            grdCondicoes.DataSource = bsPdvFormaPagamento;
        }

        /// <summary>
        /// Manutenção de Formas de Pagamento
        /// </summary>
        /// <param name="op">Tipo da Operação</param>
        private DialogResult ChamarManutencaoPdvFormaPagto(OperationForm op = OperationForm.None)
        {
            // Stays None when validation fails, so the dialog is never shown.
            DialogResult dlgResult = DialogResult.None;

            // Required printer fields must be valid even to edit a payment form, because the
            // printer may be stored next. In View mode this check always passes.
            if (ValidarCamposObrigatorios())
            {
                // verifica se esta incluindo a impressora
                // caso seja inclui ela primeiro, para obter a chave para inclusão
                // das forma de pagamento
                if ((bsPdvImpressoraFiscal.DataSource as PdvImpressoraFiscal).Handle == 0)
                    setIncluirPdvImpressoraFiscal();


                PdvFormaPagamento pdvFormaPagamento;

                // Any operation other than Insert, including Update and View, uses the grid's
                // focused row. Callers check that a row exists before getting here.
                if (op == OperationForm.Insert)
                    pdvFormaPagamento = new PdvFormaPagamento();
                else
                    pdvFormaPagamento = (PdvFormaPagamento)grdvwCondicoes.GetFocusedRow();



                // KeyValue is null for a payment form with Handle 0, so the child form starts a
                // new record; pdvimpressoa passes the printer it belongs to.
                using (FormManPdvFormaPagamento form = new FormManPdvFormaPagamento()
                {
                    pdvimpressoa = bsPdvImpressoraFiscal.DataSource as PdvImpressoraFiscal,
                    KeyValue = pdvFormaPagamento.Handle > 0 ? pdvFormaPagamento.Handle : (object)null,
                    Operation = op
                })
                {
                    form.ShowDialog();

                    dlgResult = form.DialogResult;

                    // Valida o retorno da manutenção de condições
                    if (dlgResult == DialogResult.OK)
                    {
                        // recebe os dados do formulario
                        if (op == OperationForm.Insert)
                            _formaPagamentos.Add(form.bsPdvFormaPagamento.DataSource as PdvFormaPagamento);
                        else
                        {

                            // pega o index
                            var indexFormaPagamento = _formaPagamentos.IndexOf(bsPdvFormaPagamento.Current as PdvFormaPagamento);

                            // substitui na lista
                            _formaPagamentos[indexFormaPagamento] = form.bsPdvFormaPagamento.DataSource as PdvFormaPagamento;

                        }

                        // Rebinds after the list changes so the new or replaced entry appears.
                        AtualizarGridCondicoes();

                        // Refocuses the grid on the row whose Handle equals the payment form just
                        // saved.
                        grid_setPosicionarRegistroNoGrid(grdvwCondicoes, 0, "Handle", (form.bsPdvFormaPagamento.DataSource as PdvFormaPagamento).Handle);

                    }
                }
            }
            return dlgResult;

        }

        /// <summary>
        /// Valida os campos obrigatórios
        /// </summary>
        /// <returns></returns>
        private bool ValidarCamposObrigatorios()
        {
            // View mode skips validation so payment forms can still be opened read-only.
            if (Operation == OperationForm.View)
                return true;
            else if (!dxValidationProvider.Validate())
            {
                // One message covers every control that failed its rule.
                ControlMessage.ShowMessage(ResourceMessage.PreenchaTodosCamposObrigatorios);
                return false;
            }

            return true;
        }

        private void btnAlterarCondicao_Click(object sender, EventArgs e)
        {
            // Needs both a non-empty list and a focused row, because ChamarManutencaoPdvFormaPagto
            // casts the focused row for Update.
            if (_formaPagamentos.Count > 0 && grdvwCondicoes.GetFocusedRow() != null)
            {
                ChamarManutencaoPdvFormaPagto(OperationForm.Update);
            }
            else
            {
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
            }
        }

        private void btnExcluirCondicao_Click(object sender, EventArgs e)
        {
            // Uses the BindingSource's current item, which is the object deleted and removed
            // below.
            if (_formaPagamentos.Count > 0 && bsPdvFormaPagamento.Current != null)
            {
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaExclusaoRegistro))
                {
                    // exclui, atualiza a lista
                    int lin = this.grdvwCondicoes.FocusedRowHandle;

                    new EntityManagerBLL().Clear();
                    // The delete is committed at once in its own transaction, so closing or
                    // cancelling the form afterwards does not bring the payment form back.
                    new EntityManagerBLL().DeleteAutoTransaction(bsPdvFormaPagamento.Current);

                    // Removes the item from the bound list, which is _formaPagamentos, so Count
                    // drops and ValidateBeforeSave and FormClosing see it.
                    bsPdvFormaPagamento.RemoveCurrent();
                    AtualizarGridCondicoes();

                    // Focuses the row above the deleted one; for example, deleting row 3 focuses
                    // row 2.
                    grid_setPosicionarRegistroNoGrid(this.grdvwCondicoes, lin - 1, "", 0);

                    // When the PDV module is enabled, the PDV_FORMA_PAGAMENTO table is exported
                    // again so the deletion reaches it.
                    if (ParametrosBLL.getUtilizaModuloPDV())
                        new PdvBLL().ExportarTabela(0, "PDV_FORMA_PAGAMENTO");
                }
            }
            else
            {
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
            }
        }

        #endregion

        protected override bool ValidateBeforeSave()
        {
            // A printer cannot be saved with an empty payment form list.
            if (this._formaPagamentos.Count == 0)
            {
                ControlMessage.ShowMessage("Deve-se incluir ao menos 1 Forma de Pagamento.");
                return false;
            }
            else
                return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Cancelar a inclusão da impressora
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormManPdvImpressoraFiscal_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Does nothing if another handler has already cancelled the close.
            if (!e.Cancel)
            {

                // cancela inclusão da impressoa
                if (this.DialogResult == DialogResult.Cancel && Operation == OperationForm.Insert 
                    && (bsPdvImpressoraFiscal.DataSource as PdvImpressoraFiscal).Handle > 0)
                {
                    // Applies when an insert is cancelled after the printer was already stored by
                    // adding a payment form. The default answer is No. Answering Yes closes only
                    // if ExcluirPdvImpressora returns true, and No keeps the form open.
                    if (ControlMessage.ShowMessageConfirmationDefaultNo("Deseja realmente cancelar a inclusão da Impressora ?"))
                        e.Cancel = !new PdvBLL().ExcluirPdvImpressora((bsPdvImpressoraFiscal.DataSource as PdvImpressoraFiscal).Handle);
                    else
                        e.Cancel = true;
                }
                else // altera
                {

                    // A stored printer in Insert or Update with no payment forms cannot be left as
                    // it is. For example, adding one payment form, deleting it and then closing
                    // brings up this prompt.
                    if ((Operation == OperationForm.Insert || Operation == OperationForm.Update) && (bsPdvImpressoraFiscal.DataSource as PdvImpressoraFiscal).Handle > 0
                        && _formaPagamentos.Count == 0)
                    {
                        // Refusing the deletion keeps the form open so a payment form can still be
                        // added.
                        if (ControlMessage.ShowMessageConfirmationDefaultNo("Não pode existir Impressora sem Forma de Pagamento.\n\nDeseja excluir esta Impressora ?"))
                            e.Cancel = !new PdvBLL().ExcluirPdvImpressora((bsPdvImpressoraFiscal.DataSource as PdvImpressoraFiscal).Handle);
                        else
                            e.Cancel = true;

                    }
                    else
                    {
                        e.Cancel = false;
                    }

                }
            }
        }

        private void grdvwCondicoes_DoubleClick(object sender, EventArgs e)
        {
            // Does nothing on an empty grid. View mode passes View so the payment form opens
            // read-only; otherwise it opens for Update, even while inserting the printer.
            if ((sender as DevExpress.XtraGrid.Views.Grid.GridView).RowCount > 0)
                ChamarManutencaoPdvFormaPagto(Operation == OperationForm.View ? Operation : OperationForm.Update);


        }

        private void FormManPdvImpressoraFiscal_Shown(object sender, EventArgs e)
        {
            // Focuses the branch combo first only when the form is editable.
            if (Operation == OperationForm.Insert || Operation == OperationForm.Update)
            {
                if (lkpFilial.CanFocus)
                    lkpFilial.Focus();
            }
        }
    }
}
