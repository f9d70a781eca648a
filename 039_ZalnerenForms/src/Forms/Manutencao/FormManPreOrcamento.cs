/*
 * Edits a pre-budget header (obra, date, basic unit, person) and its list of items, binding the
 * header entity through bsPreOrcamento and the item list through bsPreOrcamentoItens to the grid.
 * The header is written to the database as soon as the first item is added, because each item is
 * edited in a separate FormManPreOrcamentoItens dialog that receives the header. Save then either
 * inserts a header never saved or updates the existing one. Items live in _itensPreOrcamento,
 * which the grid re-reads after each dialog. On closing, a cancelled insert or a saved header with
 * no items is offered for deletion, and declining keeps the form open.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Util;
using Zalneren.Entity;
using Zalneren.Util;
using Zalneren.Component.Infra.Util;
using Zalneren.Forms.Forms.Pesquisa;
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.DAL;
using System.Transactions;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManPreOrcamento : FormMan
    {
        /// <summary>
        /// Item list shown in the grid; replaced by LoadKey, appended or overwritten after the item
        /// dialog, and counted by ValidateBeforeSave and FormClosing to require at least one item.
        /// </summary>
        private IList<PreOrcamentoItens> _itensPreOrcamento;
        /// <summary>
        /// Loop flag for btnIncluirItemOrcamento_Click: stays true while each item dialog closes
        /// with OK, so items can be entered one after another.
        /// </summary>
        private bool continuaInclusao;

        public PreOrcamento orcamento { get; set; }

        public FormManPreOrcamento()
        {
            InitializeComponent();
            _itensPreOrcamento = new List<PreOrcamentoItens>();
            // A blank entity backs the bindings until LoadKey replaces it; setValoresPadroes below
            // writes into it, so it must exist before that call.
            bsPreOrcamento.DataSource = new PreOrcamento();
            //Bind
            lkpCentroCusto.DataBindings.Add("EditValue", bsPreOrcamento, "LgCentcust.Codigo_Descricao", true, 
                System.Windows.Forms.DataSourceUpdateMode.Never);
            edtData.DataBindings.Add("EditValue", bsPreOrcamento, "Data");
            edtUnidadeBasica.DataBindings.Add("EditValue", bsPreOrcamento, "UnidadeBasica");
            // Both lookups bind one way (Never): the text shows the related entity's description,
            // while the entity reference itself is set only by the Leave and ButtonClick handlers.
            lkpPessoa.DataBindings.Add("EditValue", bsPreOrcamento, "PesHandle.Codigo_Nome", true,
                System.Windows.Forms.DataSourceUpdateMode.Never);
            // Only the obra (cost center) is required; ValidarCamposObrigatorios runs this rule
            // before any item dialog can open.
            dxValidationProvider.SetValidationRule(lkpCentroCusto, ValidationRuleNotEmpty);
            setValoresPadroes();
        }

        /// <summary>
        /// Replaces the blank header with the stored one and loads its items; if the item list
        /// comes back null, the grid's source is left as it was.
        /// </summary>
        protected override void LoadKey(object value)
        {
            //Pré Orçamento
            PreOrcamento _p = new EntityManagerBLL().Load<PreOrcamento>((int)value);
            bsPreOrcamento.DataSource = _p;
            //Lista de Itens
            _itensPreOrcamento = new PreOrcamentoBLL().ListPreOrcamentoItens(_p);
            if (_itensPreOrcamento != null)
                bsPreOrcamentoItens.DataSource = _itensPreOrcamento;
        }

        /// <summary>
        /// Defaults a new header's date to DateTimeUtil.RemoveHoras of the current moment; the Data
        /// binding then shows it in edtData.
        /// </summary>
        private void setValoresPadroes()
        {
            (bsPreOrcamento.DataSource as PreOrcamento).Data = DateTimeUtil.RemoveHoras(DateTime.Now);
        }

        /// <summary>
        /// Reads the date from the editor text rather than the binding, so an empty text stores
        /// null. A zero Handle means the header was never inserted (no item added yet), so it is
        /// inserted with creation audit fields; otherwise it already exists, from LoadKey or the
        /// first item dialog, and is updated with change audit fields.
        /// </summary>
        protected override bool Save()
        {                    
            (bsPreOrcamento.DataSource as PreOrcamento).Data = !String.IsNullOrEmpty(edtData.Text) ?
                DateTimeUtil.RemoveHoras(edtData.DateTime) : (DateTime?)null;

            // incluir
            if ((bsPreOrcamento.DataSource as PreOrcamento).Handle == 0)
                setIncluirPreOrcamento();
            else // alterar
            {
                (bsPreOrcamento.DataSource as PreOrcamento).AUsu = GlobalUsuario.Usuario.Login;
                (bsPreOrcamento.DataSource as PreOrcamento).AData = DateTimeUtil.RemoveHoras(DateTime.Now);
                (bsPreOrcamento.DataSource as PreOrcamento).AHora = DateTimeUtil.RemoveData(DateTime.Now);
                new EntityManagerBLL().UpdateAutoTransaction(bsPreOrcamento.DataSource as PreOrcamento,
                    (bsPreOrcamento.DataSource as PreOrcamento).Handle);
            }
            return true;
        }

        /// <summary>
        /// On leaving, resolves the typed text to a cost center of the configured plan, stores it
        /// on the header (null if nothing matches) and rewrites the text to Codigo_Descricao or
        /// blank; skipped for disabled or read-only editors so a loaded value is kept.
        /// </summary>
        private void lkpCentroCusto_Leave(object sender, EventArgs e)
        {       
            if (lkpCentroCusto.Enabled && !lkpCentroCusto.Properties.ReadOnly)
            {   
                LgCentcust c = new LookupCentroCusto().LookupCentroCustoCodigoDescricao<LgCentcust>(lkpCentroCusto, "Codigo_Descricao", GlobalConfig.Config.PlnHandle);            
                (bsPreOrcamento.DataSource as PreOrcamento).LgCentcust = c;
                lkpCentroCusto.Text = c != null ? c.Codigo_Descricao : "";
            }
        }

        /// <summary>
        /// Same resolution for the person, matching on Codigo_Nome_Documento with an empty extra
        /// argument and displaying Codigo_Nome.
        /// </summary>
        private void lkpPessoa_Leave(object sender, EventArgs e)
        {
            if (lkpPessoa.Enabled && !lkpPessoa.Properties.ReadOnly)
            {   
                Pessoas c = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpPessoa, "Codigo_Nome_Documento", "");
                (bsPreOrcamento.DataSource as PreOrcamento).PesHandle = c;
                lkpPessoa.Text = c != null ? c.Codigo_Nome : "";
            }
        }

        /// <summary>
        /// Requests a new handle from HandleBLL for Pre_Orcamento, stamps creation user, date and
        /// time, and inserts. On any failure the handle is reset to 0 before rethrowing, so the
        /// next Save or item dialog attempts the insert again instead of updating a row that was
        /// never written.
        /// </summary>
        private void setIncluirPreOrcamento()
        {
            try
            {
                (bsPreOrcamento.DataSource as PreOrcamento).Handle =
                    new HandleBLL().GeraHandle("Pre_Orcamento", 1);
                (bsPreOrcamento.DataSource as PreOrcamento).IUsu = GlobalUsuario.Usuario.Login;
                (bsPreOrcamento.DataSource as PreOrcamento).IData = DateTimeUtil.RemoveHoras(DateTime.Now);
                (bsPreOrcamento.DataSource as PreOrcamento).IHora = DateTimeUtil.RemoveData(DateTime.Now);
                new EntityManagerBLL().InsertAutoTransaction(bsPreOrcamento.DataSource as PreOrcamento);
            }
            catch (Exception)
            {
                (bsPreOrcamento.DataSource as PreOrcamento).Handle = 0;
                throw;
            }
        }

        #region [+] Itens Pre Orcamento
        /// <summary>
        /// Opens the item dialog for op and merges its result into _itensPreOrcamento. Returns None
        /// when required fields fail, otherwise the dialog's result; Insert starts from a new item,
        /// any other op uses the focused grid row.
        /// </summary>
        private DialogResult ChamarManutencaoItemPreOrcamento(OperationForm op = OperationForm.None)
        {
            DialogResult d = DialogResult.None;
            if (ValidarCamposObrigatorios())
            {
                // The item dialog is handed the header, so an unsaved header is inserted here
                // first; this is how a header can exist in the database before Save.
                if ((bsPreOrcamento.DataSource as PreOrcamento).Handle == 0)
                    setIncluirPreOrcamento();

                PreOrcamentoItens preOrcamentoItem = null;
                if (op == OperationForm.Insert)
                    preOrcamentoItem = new PreOrcamentoItens();
                else
                    preOrcamentoItem = (PreOrcamentoItens)grdvwItensOrcamento.GetFocusedRow();

                using (var formManPreOrcamentoItens = new FormManPreOrcamentoItens())
                {
                    formManPreOrcamentoItens.orcamento = (bsPreOrcamento.DataSource as PreOrcamento);
                    formManPreOrcamentoItens.KeyValue = preOrcamentoItem.Handle;
                    formManPreOrcamentoItens.Operation = op;
                    formManPreOrcamentoItens.ShowDialog();
                    d = formManPreOrcamentoItens.DialogResult;
                    if (d == DialogResult.OK)
                    {
                        if (op == OperationForm.Insert)
                            _itensPreOrcamento.Add(formManPreOrcamentoItens.bsPreOrcamentoItens.DataSource as PreOrcamentoItens);
                        else
                        {
                            // Overwrites the entry at the current binding position, e.g. editing
                            // the third row writes the dialog's entity into index 2.
                            int index = _itensPreOrcamento.IndexOf(bsPreOrcamentoItens.Current as PreOrcamentoItens);
                            _itensPreOrcamento[index] = formManPreOrcamentoItens.bsPreOrcamentoItens.DataSource as PreOrcamentoItens;
                        }
                        // Rebinds so the grid shows the changed list, then focuses the row whose
                        // Handle matches the item just saved.
                        AtualizarGridItens();
                        grid_setPosicionarRegistroNoGrid(grdvwItensOrcamento, 0, "Handle", (formManPreOrcamentoItens.bsPreOrcamentoItens.DataSource as PreOrcamentoItens).Handle);
                    }
                }
            }
            return d;
        }

        /// <summary>
        /// A List&lt;T&gt; raises no change events, and assigning the same instance again is not
        /// seen as a change, so both sources are cleared first to force the grid to re-read every
        /// row.
        /// </summary>
        private void AtualizarGridItens()
        {
            bsPreOrcamentoItens.DataSource = null;           
            bsPreOrcamentoItens.DataSource = _itensPreOrcamento;
            grdItensOrcamento.DataSource = null;
            grdItensOrcamento.DataSource = bsPreOrcamentoItens;
        }

        /// <summary>
        /// View mode skips validation so items can still be opened read-only; otherwise a failed
        /// rule shows one generic message and the item dialog does not open.
        /// </summary>
        private bool ValidarCamposObrigatorios()
        {
            if (Operation == OperationForm.View)
                return true;
            if (!dxValidationProvider.Validate())
            {
                ControlMessage.ShowMessage(Properties.ResourceMessage.PreenchaTodosCamposObrigatorios);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Plus (or F5) opens the cost center search for the configured plan and puts the chosen
        /// ncdccusto value in the text only; focus returns to the editor so lkpCentroCusto_Leave
        /// later turns that text into the entity.
        /// </summary>
        private void lkpCentroCusto_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesLgCentroCustos f = new FormPesLgCentroCustos())
                {
                    f.handlePlano = GlobalConfig.Config.PlnHandle;
                    f.ShowDialog();
                    // donotlookup means no selection was taken, giving null and leaving the text
                    // unchanged.
                    var value = f.donotlookup ? null : f.GetValueSelectedByFieldName("ncdccusto");
                    if (value != null)
                        lkpCentroCusto.Text = value != null ? value.ToString() : "";
                }
                lkpCentroCusto.Focus();                
            }
            // Limpar campo
            else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                lkpCentroCusto.EditValue = "";
        }

        private void btnAlterarItemOrcamento_Click(object sender, EventArgs e)
        {           
            // Requires both a non-empty list and a focused row; otherwise asks the user to select
            // a record.
            if (_itensPreOrcamento.Count > 0 && grdvwItensOrcamento.GetFocusedRow() != null)
                ChamarManutencaoItemPreOrcamento(OperationForm.Update);
            else ControlMessage.ShowMessage(Properties.ResourceMessage.SelecioneUmRegistro);
        }

        #endregion

        /// <summary>
        /// Plus (F5) searches only CLIENTE persons with the inactive filter hidden and puts the
        /// name in the text for lkpPessoa_Leave to resolve; Delete clears both text and the
        /// header's person, since the one-way binding would not clear the entity.
        /// </summary>
        private void lkpPessoa_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesPessoas f = new FormPesPessoas())
                {
                    f.tipoPessoa = "CLIENTE";
                    f.chkInativos.Visible = false;
                    f.ShowDialog();
                    var value = f.donotlookup ? null : f.GetValueSelectedByFieldName("nome");
                    if (value != null)
                        lkpPessoa.Text = value.ToString();
                }
                lkpPessoa.Focus();
            }
            // Limpar campo
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lkpPessoa.EditValue = null;
                (bsPreOrcamento.DataSource as PreOrcamento).PesHandle = null;
            }               
        }

        /// <summary>
        /// Reopens the item dialog after each OK so several items can be added in a row; Cancel, a
        /// failed required field (None) or an exception ends the loop.
        /// </summary>
        private void btnIncluirItemOrcamento_Click(object sender, EventArgs e)
        {
            continuaInclusao = true;
            while (continuaInclusao)
            {
                try
                {
                    continuaInclusao = ChamarManutencaoItemPreOrcamento(OperationForm.Insert) == DialogResult.OK;
                }
                catch (Exception ex)
                {
                    continuaInclusao = false;
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Copies a parsed DateTime straight into the header as the editor parses it, without
        /// waiting for the binding; any other value type is ignored.
        /// </summary>
        private void edtData_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsPreOrcamento.DataSource as PreOrcamento).Data = (DateTime?)e.Value;
        }

        /// <summary>
        /// Applies the saved grid layout once the form is visible, then focuses the cost center if
        /// it can take focus.
        /// </summary>
        private void FormManPreOrcamento_Shown(object sender, EventArgs e)
        {
            grid_LoadConfXml(grdvwItensOrcamento, grdvwItensOrcamento.Name);
            if (lkpCentroCusto.CanFocus)
                lkpCentroCusto.Focus();
        }

        /// <summary>
        /// Blocks saving when a non-empty date falls outside the configured posting period (the
        /// check is told whether this is an update), moving focus to the date, and when no item has
        /// been added.
        /// </summary>
        protected override bool ValidateBeforeSave()
        {
            // Verifica se data está dentro da configuração de período
            if (!String.IsNullOrEmpty(edtData.Text) &&
                !(GlobalConfig.getValidarDataPeriodoLancamento(edtData.DateTime, Operation == OperationForm.Update, "")))
            {
                if (edtData.CanFocus)
                    edtData.Focus();
                return false;
            }

            //Deve-se ter ao menos 1 Item Produto.
            if (_itensPreOrcamento.Count == 0)
            {
                ControlMessage.ShowMessage("Deve-se incluir ao menos 1 Item no Pré Orçamento.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Stores the grid layout under the view's name, the same key FormManPreOrcamento_Shown
        /// loads from.
        /// </summary>
        private void mniSalvarLayoutDaLista_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(grdvwItensOrcamento, grdvwItensOrcamento.Name);
        }

        /// <summary>
        /// Deletes the stored layout for this view, so FormManPreOrcamento_Shown finds none to
        /// apply next time.
        /// </summary>
        private void mniRestaurarLayout_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml(grdvwItensOrcamento.Name);
        }


        /// <summary>
        /// Acts only if nothing else cancelled the close. First case: the user cancels an insert
        /// after the item flow already saved the header, e.g. Handle 57; confirming deletes it, and
        /// a failed deletion keeps the form open. Second case: an insert or update closing with a
        /// saved header but no items; confirming deletes it and sets the result to OK. Declining
        /// either prompt keeps the form open.
        /// </summary>
        private void FormManPreOrcamento_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Validar exclusão do pré orçamento caso for cancelada a inclusão do pré orçamento.
            if (!e.Cancel)
            {
                //Cancelar Inclusão - Excluir Pré Orçamento
                if (DialogResult == DialogResult.Cancel && Operation == OperationForm.Insert
                    && (bsPreOrcamento.DataSource as PreOrcamento).Handle > 0)
                {
                    if (ControlMessage.ShowMessageConfirmationDefaultNo("Deseja realmente cancelar a inclusão do Pré Orçamento ?"))
                        e.Cancel = !new PreOrcamentoBLL().ExcluirPreOrcamento((bsPreOrcamento.DataSource as PreOrcamento).Handle);
                    else
                        e.Cancel = true;
                }
                //Alterar/Incluir com dados caso não seja incluso item(ns) do pré orçamento.
                else if ((Operation == OperationForm.Insert || Operation == OperationForm.Update)
                    && (bsPreOrcamento.DataSource as PreOrcamento).Handle > 0 && _itensPreOrcamento.Count == 0)
                {
                    if (ControlMessage.ShowMessageConfirmationDefaultNo("Não pode existir Pré Orçamento sem Item.\n\nDeseja excluir este Pré Orçamento ?"))
                    {
                        e.Cancel = !new PreOrcamentoBLL().ExcluirPreOrcamento((bsPreOrcamento.DataSource as PreOrcamento).Handle);
                        if (!e.Cancel)
                            DialogResult = DialogResult.OK;
                    }                        
                    else
                        e.Cancel = true;
                }
                else
                    e.Cancel = false;
            }
        }

        /// <summary>
        /// Double click opens the focused item for editing, or with View when the form itself is
        /// read-only.
        /// </summary>
        private void grdvwItensOrcamento_DoubleClick(object sender, EventArgs e)
        {
            if (grdvwItensOrcamento.RowCount > 0)
                ChamarManutencaoItemPreOrcamento(Operation == OperationForm.View ? Operation : OperationForm.Update);
        }

        /// <summary>
        /// Deletes the current item from the database at once, not at Save, then removes it from
        /// the binding source (and so from _itensPreOrcamento when that list is bound) and asks for
        /// the row above, e.g. focused row handle 4 requests row handle 3.
        /// </summary>
        private void btnExcluirItemOrcamento_Click(object sender, EventArgs e)
        {
            if (_itensPreOrcamento.Count > 0 && bsPreOrcamentoItens.Current != null)
            {                
                if (ControlMessage.ShowMessageConfirmation(Properties.ResourceMessage.ConfirmaExclusaoRegistro))
                {   
                    int rowHandle = grdvwItensOrcamento.FocusedRowHandle;

                    new EntityManagerBLL().Clear();
                    new EntityManagerBLL().DeleteAutoTransaction(bsPreOrcamentoItens.Current);
                    bsPreOrcamentoItens.RemoveCurrent();

                    AtualizarGridItens();
                   
                    grid_setPosicionarRegistroNoGrid(grdvwItensOrcamento, rowHandle - 1, "", 0);
                }
            }
            else ControlMessage.ShowMessage(Properties.ResourceMessage.SelecioneUmRegistro);
        }
    }
}
