/*
 * Edits one item line of a parent fee invoice (_faturasHono) in a dialog whose controls are bound
 * to a FaturasHonoItens entity held by bsFaturasHonoItens. Plain fields travel through two-way
 * bindings and the date ParseEditValue handlers. The item, index, cancellation reason and coupon
 * combos are bound one-way only: their ellipsis buttons just put search text into the combo, and
 * each Leave handler turns that text into an entity reference on the record. The reajuste and
 * cancelamento check boxes switch their dependent fields between editable and read-only and clear
 * them when unchecked. ValidateBeforeSave enforces the cross-field rules, and Save writes the
 * record inside a managerBll transaction.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using Zalneren.BLL;
using Zalneren.Component.Infra;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DateTimeUtil = Zalneren.Component.Infra.Util.DateTimeUtil;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManFaturasHonoItens : FormMan
    {
        /// <summary>
        /// Parent invoice of this item. Save attaches the item to it, and in insert mode the Shown
        /// handler reads its DataVenda, so the caller has to set it before the form is shown.
        /// </summary>
        public FaturasHono _faturasHono;
        /// <summary>
        /// Item whose six long-description lines were last copied into the record. lkpItem_Leave
        /// compares against it so that re-selecting the same item keeps user-edited description
        /// lines. It starts null on insert and is set by LoadKey when editing.
        /// </summary>
        private Itens _Item;

        #region Construtor

        /// <summary>
        /// Builds the dialog around a fresh FaturasHonoItens so a new record has a data source
        /// before any LoadKey replaces it.
        /// </summary>
        public FormManFaturasHonoItens()
        {
            InitializeComponent();

            bsFaturasHonoItens.DataSource = new FaturasHonoItens();

            // DataSourceUpdateMode.Never means typing in this combo never writes back to the
            // record; IteHandle is assigned only in lkpItem_Leave. The same holds for the index,
            // cancellation reason and coupon combos below.
            lkpItem.DataBindings.Add("EditValue", bsFaturasHonoItens, "IteHandle.Codigo_Descricao", true, DataSourceUpdateMode.Never);
            edtQuantidade.DataBindings.Add("EditValue", bsFaturasHonoItens, "Quantidade");
            edtValorUnitario.DataBindings.Add("EditValue", bsFaturasHonoItens, "ValorUnitario");

            edtDataVenda.DataBindings.Add("EditValue", bsFaturasHonoItens, "DataVenda");
            edtDataI.DataBindings.Add("EditValue", bsFaturasHonoItens, "DataI");
            edtDataF.DataBindings.Add("EditValue", bsFaturasHonoItens, "DataF");

            chkISSQN.DataBindings.Add("Checked", bsFaturasHonoItens, "Issqn");
            chkIRRF.DataBindings.Add("Checked", bsFaturasHonoItens, "Irrf");

            chkJaneiro.DataBindings.Add("Checked", bsFaturasHonoItens, "Janeiro");
            chkFevereiro.DataBindings.Add("Checked", bsFaturasHonoItens, "Fevereiro");
            chkMarco.DataBindings.Add("Checked", bsFaturasHonoItens, "Marco");
            chkAbril.DataBindings.Add("Checked", bsFaturasHonoItens, "Abril");
            chkMaio.DataBindings.Add("Checked", bsFaturasHonoItens, "Maio");
            chkJunho.DataBindings.Add("Checked", bsFaturasHonoItens, "Junho");
            chkJulho.DataBindings.Add("Checked", bsFaturasHonoItens, "Julho");
            chkAgosto.DataBindings.Add("Checked", bsFaturasHonoItens, "Agosto");
            chkSetembro.DataBindings.Add("Checked", bsFaturasHonoItens, "Setembro");
            chkOutubro.DataBindings.Add("Checked", bsFaturasHonoItens, "Outubro");
            chkNovembro.DataBindings.Add("Checked", bsFaturasHonoItens, "Novembro");
            chkDezembro.DataBindings.Add("Checked", bsFaturasHonoItens, "Dezembro");

            chkAplicarReajuste.DataBindings.Add("Checked", bsFaturasHonoItens, "AplicarReajuste");
            lkpIndice.DataBindings.Add("EditValue", bsFaturasHonoItens, "IndHandle._Handle_Descricao", true, DataSourceUpdateMode.Never);
            edtProxReajuste.DataBindings.Add("EditValue", bsFaturasHonoItens, "ProxReajuste");

            edtDescLonga1.DataBindings.Add("EditValue", bsFaturasHonoItens, "DescLonga1");
            edtDescLonga2.DataBindings.Add("EditValue", bsFaturasHonoItens, "DescLonga2");
            edtDescLonga3.DataBindings.Add("EditValue", bsFaturasHonoItens, "DescLonga3");
            edtDescLonga4.DataBindings.Add("EditValue", bsFaturasHonoItens, "DescLonga4");
            edtDescLonga5.DataBindings.Add("EditValue", bsFaturasHonoItens, "DescLonga5");
            edtDescLonga6.DataBindings.Add("EditValue", bsFaturasHonoItens, "DescLonga6");

            edtObservacao.DataBindings.Add("EditValue", bsFaturasHonoItens, "Observacao");

            edtDataCancelamento.DataBindings.Add("EditValue", bsFaturasHonoItens, "DataCancelamento");
            edtUsuCanc.DataBindings.Add("EditValue", bsFaturasHonoItens, "UsuCanc");
            lkpMotivoCancelamento.DataBindings.Add("EditValue", bsFaturasHonoItens, "McanHandle.Descricao", true, DataSourceUpdateMode.Never);
            lkpCupom.DataBindings.Add("EditValue", bsFaturasHonoItens, "HandleCupom.Codigo", true, DataSourceUpdateMode.Never);

            // Declarative rules for the required fields. The conditional rules (date order,
            // months, adjustment, cancellation) live in ValidateBeforeSave instead.
            dxValidationProvider.SetValidationRule(lkpItem, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtQuantidade, ValidationRuleGreaterZero);
            dxValidationProvider.SetValidationRule(edtValorUnitario, ValidationRuleGreaterZero);
            dxValidationProvider.SetValidationRule(edtDataVenda, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtDataI, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtDataF, ValidationRuleNotEmpty);

            // Runs after the bindings exist, so the defaults go into the record the controls are
            // already bound to.
            setValoresPadroes();
        }

        #endregion Construtor

        #region Métodos Privados

        /// <summary>
        /// Defaults for a new item: quantity 1, start date today with the time removed, and
        /// adjustments switched on.
        /// </summary>
        private void setValoresPadroes()
        {
            (bsFaturasHonoItens.DataSource as FaturasHonoItens).Quantidade = 1;
            (bsFaturasHonoItens.DataSource as FaturasHonoItens).DataI = Zalneren.Component.Infra.Util.DateTimeUtil.RemoveHoras(DateTime.Now);
            (bsFaturasHonoItens.DataSource as FaturasHonoItens).AplicarReajuste = true;
        }

        /// <summary>
        /// Each check shows a message and, where there is a field to fix, focuses it. It returns
        /// false at the first failure, so the user sees only one problem per attempt to save.
        /// </summary>
        protected override bool ValidateBeforeSave()
        {
            ///Validação para não deixar a data final menor que a data inicial
            if (!string.IsNullOrEmpty(edtDataI.Text) && !string.IsNullOrEmpty(edtDataF.Text) && edtDataI.DateTime > edtDataF.DateTime)
            {
                ControlMessage.ShowMessage(ResourceMessage.DataInicialMaiorDataFinal);
                edtDataI.Focus();
                return false;
            }

            // The item must be billed in at least one competence month; all twelve unchecked is
            // rejected.
            if (!chkJaneiro.Checked && !chkFevereiro.Checked && !chkMarco.Checked && !chkAbril.Checked && !chkMaio.Checked && !chkJunho.Checked &&
                !chkJulho.Checked && !chkAgosto.Checked && !chkSetembro.Checked && !chkOutubro.Checked && !chkNovembro.Checked && !chkDezembro.Checked)
            {
                ControlMessage.ShowMessage("Deve-se marcar ao menos 1 mês de competência.");
                return false;
            }

            // Adjustment fields follow the check box in both directions. When it is checked, both
            // index and next date are required; when it is unchecked, both must be empty. The
            // uncheck handler clears them, so normally only data typed around it can trip the
            // second branch.
            if (chkAplicarReajuste.Checked)
            {
                if (string.IsNullOrEmpty(lkpIndice.Text))
                {
                    ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Índice de Reajuste"));
                    lkpIndice.Focus();
                    return false;
                }

                if (string.IsNullOrEmpty(edtProxReajuste.Text))
                {
                    ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Próximo Reajuste"));
                    edtProxReajuste.Focus();
                    return false;
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(lkpIndice.Text))
                {
                    ControlMessage.ShowMessage("O Índice não pode ficar preenchido.");
                    lkpIndice.Focus();
                    return false;
                }

                if (!string.IsNullOrEmpty(edtProxReajuste.Text))
                {
                    ControlMessage.ShowMessage("O Próximo Reajuste não pode ficar preenchido.");
                    edtProxReajuste.Focus();
                    return false;
                }
            }

            // Cancellation follows the same both-ways rule: when it is checked, a date and a
            // reason are required; when it is unchecked, neither may be filled.
            if (chkCancelamento.Checked)
            {
                if (string.IsNullOrEmpty(edtDataCancelamento.Text))
                {
                    ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Data de Cancelamento"));
                    edtDataCancelamento.Focus();
                    return false;
                }
                else
                {
                    // A date that parses but is not later than DateTimeUtil.DataNula() is treated
                    // the same as no date.
                    DateTime dataNula = DateTimeUtil.DataNula();

                    if (edtDataCancelamento.DateTime <= dataNula)
                    {
                        ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Data de Cancelamento"));
                        edtDataCancelamento.Focus();
                        return false;
                    }
                }

                if (string.IsNullOrEmpty(lkpMotivoCancelamento.Text))
                {
                    ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Motivo de Cancelamento"));
                    lkpMotivoCancelamento.Focus();
                    return false;
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(edtDataCancelamento.Text))
                {
                    ControlMessage.ShowMessage("A Data de Cancelamento não pode ficar preenchida.");
                    edtDataCancelamento.Focus();
                    return false;
                }

                if (!string.IsNullOrEmpty(lkpMotivoCancelamento.Text))
                {
                    ControlMessage.ShowMessage("O Motivo de Cancelamento não pode ficar preenchido.");
                    lkpMotivoCancelamento.Focus();
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns true only when nothing throws. Any failure rolls the transaction back and
        /// rethrows, so the caller sees the exception rather than a false result.
        /// </summary>
        protected override bool Save()
        {
            // Clears whatever managerBll held from earlier calls before this save starts.
            managerBll.Clear();
            (bsFaturasHonoItens.DataSource as FaturasHonoItens).FathHandle = _faturasHono;

            try
            {
                managerBll.BeginTransaction();

                // An insert gets a new handle from HandleBLL for "FATURAS_HONO_ITENS" plus the
                // insert audit fields (user login, date, time). An edit keeps its handle and fills
                // the alteration audit fields instead.
                if (Operation == OperationForm.Insert)
                {
                    (bsFaturasHonoItens.DataSource as FaturasHonoItens).Handle = 0;

                    // If key generation or the save fails, Handle is put back to 0 so that a retry
                    // from the same dialog still behaves as an insert with no half-assigned key.
                    // The rethrow then reaches the outer catch, which rolls back.
                    try
                    {
                        (bsFaturasHonoItens.DataSource as FaturasHonoItens).Handle = new HandleBLL().GeraHandle("FATURAS_HONO_ITENS", 1);

                        (bsFaturasHonoItens.DataSource as FaturasHonoItens).IUsu = GlobalUsuario.Usuario.Login;
                        (bsFaturasHonoItens.DataSource as FaturasHonoItens).IData = DateTimeUtil.GetDataAtual();
                        (bsFaturasHonoItens.DataSource as FaturasHonoItens).IHora = DateTimeUtil.GetHoraAtual();

                        managerBll.Save(bsFaturasHonoItens.DataSource as FaturasHonoItens);
                    }
                    catch (Exception)
                    {
                        (bsFaturasHonoItens.DataSource as FaturasHonoItens).Handle = 0;
                        throw;
                    }
                }
                else
                {
                    (bsFaturasHonoItens.DataSource as FaturasHonoItens).AUsu = GlobalUsuario.Usuario.Login;
                    (bsFaturasHonoItens.DataSource as FaturasHonoItens).AData = DateTimeUtil.GetDataAtual();
                    (bsFaturasHonoItens.DataSource as FaturasHonoItens).AHora = DateTimeUtil.GetHoraAtual();

                    managerBll.Save(bsFaturasHonoItens.DataSource as FaturasHonoItens);
                }

                // Commit is reached only when the chosen branch finished without an exception.
                managerBll.CommitTransaction();
            }
            catch (Exception)
            {
                managerBll.RollBackTransaction();
                throw;
            }

            return true;
        }

        /// <summary>
        /// Expects value to be a boxed int key; the cast throws for any other type. Binding the
        /// loaded entity replaces the placeholder from the constructor. _Item is never left null
        /// here, so the comparison in lkpItem_Leave uses the loaded item's handle.
        /// </summary>
        protected override void LoadKey(object value)
        {
            FaturasHonoItens faturasHonoItens = managerBll.LoadAbortarRegistroNaoExiste<FaturasHonoItens>((int)value);
            bsFaturasHonoItens.DataSource = faturasHonoItens;
            _Item = faturasHonoItens.IteHandle != null ? faturasHonoItens.IteHandle : new Itens();
        }

        #endregion Métodos Privados

        #region Eventos de Controles

        /// <summary>
        /// The ellipsis only copies the chosen code into the combo text and returns focus to it.
        /// The text is turned into an Itens reference when focus later leaves the combo, in
        /// lkpItem_Leave.
        /// </summary>
        private void lkpItem_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesItens frm = new FormPesItens())
                {
                    frm._filtrarProduto = true;
                    frm._filtrarServico = true;
                    frm.ShowDialog();

                    // donotlookup set on the search form means no selection; the combo text is
                    // then left as it was.
                    object valorHandle = !frm.donotlookup ? frm.GetValueSelectedByFieldName("codigo") : null;

                    if (valorHandle != null)
                        lkpItem.Text = valorHandle?.ToString() ?? string.Empty;

                }
                lkpItem.Focus();
            }
        }

        /// <summary>
        /// Same pattern as lkpItem_ButtonClick, but it reads the "handle" column; lkpIndice_Leave
        /// resolves the text.
        /// </summary>
        private void lkpIndice_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesIndices frm = new FormPesIndices())
                {
                    frm.ShowDialog();

                    object valorHandle = !frm.donotlookup ? frm.GetValueSelectedByFieldName("handle") : null;

                    if (valorHandle != null)
                        lkpIndice.Text = valorHandle?.ToString() ?? string.Empty;
                }
                lkpIndice.Focus();
            }
        }

        /// <summary>
        /// Same pattern again, using the "handle" column. The combo is read-only unless
        /// cancellation is checked, so lkpMotivoCancelamento_Leave resolves the text only in that
        /// state.
        /// </summary>
        private void lkpMotivoCancelamento_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesMotivoCancelamento frm = new FormPesMotivoCancelamento())
                {
                    frm.ShowDialog();

                    object valorHandle = !frm.donotlookup ? frm.GetValueSelectedByFieldName("handle") : null;

                    if (valorHandle != null)
                        lkpMotivoCancelamento.Text = valorHandle?.ToString() ?? string.Empty;
                }
                lkpMotivoCancelamento.Focus();
            }
        }

        /// <summary>
        /// Skipped when the combo is disabled or read-only. When the lookup returns null, the
        /// record keeps its previous IteHandle.
        /// </summary>
        private void lkpItem_Leave(object sender, EventArgs e)
        {
            if (lkpItem.Enabled && !lkpItem.Properties.ReadOnly)
            {
                Itens item = new LookupItem().LookupItemPorCodigoNome<Itens>(lkpItem, "Codigo_Descricao", "");
                if (item != null)
                {
                    lkpItem.Text = item.Codigo_Descricao;

                    (bsFaturasHonoItens.DataSource as FaturasHonoItens).IteHandle = item;

                    // The long descriptions are copied only when the item really changes. Picking
                    // the item already held in _Item keeps any edits made to the six lines.
                    // Picking a different item, or the first pick on insert when _Item is null,
                    // overwrites the lines in both the controls and the record.
                    if (_Item == null || !_Item.Handle.Equals(item.Handle))
                    {
                        edtDescLonga1.EditValue = item.DescLonga1;
                        edtDescLonga2.EditValue = item.DescLonga2;
                        edtDescLonga3.EditValue = item.DescLonga3;
                        edtDescLonga4.EditValue = item.DescLonga4;
                        edtDescLonga5.EditValue = item.DescLonga5;
                        edtDescLonga6.EditValue = item.DescLonga6;

                        _Item = item;

                        (bsFaturasHonoItens.DataSource as FaturasHonoItens).DescLonga1 = item.DescLonga1;
                        (bsFaturasHonoItens.DataSource as FaturasHonoItens).DescLonga2 = item.DescLonga2;
                        (bsFaturasHonoItens.DataSource as FaturasHonoItens).DescLonga3 = item.DescLonga3;
                        (bsFaturasHonoItens.DataSource as FaturasHonoItens).DescLonga4 = item.DescLonga4;
                        (bsFaturasHonoItens.DataSource as FaturasHonoItens).DescLonga5 = item.DescLonga5;
                        (bsFaturasHonoItens.DataSource as FaturasHonoItens).DescLonga6 = item.DescLonga6;
                    }
                }
            }
        }

        /// <summary>
        /// Resolves the typed text into an Indices record. When the lookup returns null, IndHandle
        /// keeps its previous value.
        /// </summary>
        private void lkpIndice_Leave(object sender, EventArgs e)
        {
            if (lkpIndice.Enabled && !lkpIndice.Properties.ReadOnly)
            {
                Indices indice = LookupHonorarios.LookupIndicePorHandleDescricao<Indices>(lkpIndice, "_Handle_Descricao");
                if (indice != null)
                {
                    lkpIndice.Text = indice._Handle_Descricao;

                    (bsFaturasHonoItens.DataSource as FaturasHonoItens).IndHandle = indice;
                }
            }
        }

        /// <summary>
        /// Resolves the cancellation reason by description. It is skipped while cancellation is
        /// unchecked, because the combo is read-only then.
        /// </summary>
        private void lkpMotivoCancelamento_Leave(object sender, EventArgs e)
        {
            if (lkpMotivoCancelamento.Enabled && !lkpMotivoCancelamento.Properties.ReadOnly)
            {
                MotivoCancelamento motivoCancelamento = LookupMotivoCancelamento.LookupMotivoCancelamentoPorHandleDescricao<MotivoCancelamento>(lkpMotivoCancelamento, "Descricao");
                if (motivoCancelamento != null)
                {
                    lkpMotivoCancelamento.Text = motivoCancelamento.Descricao;

                    (bsFaturasHonoItens.DataSource as FaturasHonoItens).McanHandle = motivoCancelamento;
                }
            }
        }

        /// <summary>
        /// Pushes a parsed date straight into the record, so the entity holds the value even before
        /// the binding updates it. A null or non-DateTime value is left to the binding; the four
        /// handlers below work the same way.
        /// </summary>
        private void edtDataVenda_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime) && bsFaturasHonoItens.DataSource is FaturasHonoItens)
                (bsFaturasHonoItens.DataSource as FaturasHonoItens).DataVenda = (DateTime)e.Value;
        }

        private void edtDataI_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime) && bsFaturasHonoItens.DataSource is FaturasHonoItens)
                (bsFaturasHonoItens.DataSource as FaturasHonoItens).DataI = (DateTime)e.Value;
        }

        private void edtDataF_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime) && bsFaturasHonoItens.DataSource is FaturasHonoItens)
                (bsFaturasHonoItens.DataSource as FaturasHonoItens).DataF = (DateTime)e.Value;
        }

        private void edtProxReajuste_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime) && bsFaturasHonoItens.DataSource is FaturasHonoItens)
                (bsFaturasHonoItens.DataSource as FaturasHonoItens).ProxReajuste = (DateTime)e.Value;
        }

        private void edtDataCancelamento_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime) && bsFaturasHonoItens.DataSource is FaturasHonoItens)
                (bsFaturasHonoItens.DataSource as FaturasHonoItens).DataCancelamento = (DateTime)e.Value;
        }

        /// <summary>
        /// January decides the new state for all twelve months. For example, with January checked
        /// and March unchecked, one click unchecks every month; a second click checks all twelve.
        /// </summary>
        private void btnTodos_Click(object sender, EventArgs e)
        {
            chkJaneiro.Checked = !chkJaneiro.Checked;
            chkFevereiro.Checked = chkJaneiro.Checked;
            chkMarco.Checked = chkJaneiro.Checked;
            chkAbril.Checked = chkJaneiro.Checked;
            chkMaio.Checked = chkJaneiro.Checked;
            chkJunho.Checked = chkJaneiro.Checked;
            chkJulho.Checked = chkJaneiro.Checked;
            chkAgosto.Checked = chkJaneiro.Checked;
            chkSetembro.Checked = chkJaneiro.Checked;
            chkOutubro.Checked = chkJaneiro.Checked;
            chkNovembro.Checked = chkJaneiro.Checked;
            chkDezembro.Checked = chkJaneiro.Checked;

            (bsFaturasHonoItens.DataSource as FaturasHonoItens).Janeiro = chkJaneiro.Checked ? (byte)1 : (byte)0;
            (bsFaturasHonoItens.DataSource as FaturasHonoItens).Fevereiro = chkFevereiro.Checked ? (byte)1 : (byte)0;
            (bsFaturasHonoItens.DataSource as FaturasHonoItens).Marco = chkMarco.Checked ? (byte)1 : (byte)0;
            (bsFaturasHonoItens.DataSource as FaturasHonoItens).Abril = chkAbril.Checked ? (byte)1 : (byte)0;
            (bsFaturasHonoItens.DataSource as FaturasHonoItens).Maio = chkMaio.Checked ? (byte)1 : (byte)0;
            (bsFaturasHonoItens.DataSource as FaturasHonoItens).Junho = chkJunho.Checked ? (byte)1 : (byte)0;
            (bsFaturasHonoItens.DataSource as FaturasHonoItens).Julho = chkJulho.Checked ? (byte)1 : (byte)0;
            (bsFaturasHonoItens.DataSource as FaturasHonoItens).Agosto = chkAgosto.Checked ? (byte)1 : (byte)0;
            (bsFaturasHonoItens.DataSource as FaturasHonoItens).Setembro = chkSetembro.Checked ? (byte)1 : (byte)0;
            (bsFaturasHonoItens.DataSource as FaturasHonoItens).Outubro = chkOutubro.Checked ? (byte)1 : (byte)0;
            (bsFaturasHonoItens.DataSource as FaturasHonoItens).Novembro = chkNovembro.Checked ? (byte)1 : (byte)0;
            (bsFaturasHonoItens.DataSource as FaturasHonoItens).Dezembro = chkDezembro.Checked ? (byte)1 : (byte)0;

            // Moves focus past the month group to the next section when that box can take it.
            if (chkAplicarReajuste.CanFocus)
                chkAplicarReajuste.Focus();
        }

        /// <summary>
        /// Read-only also disables index resolution, because lkpIndice_Leave skips read-only
        /// combos. Dropping TabStop keeps keyboard navigation off the inactive fields.
        /// </summary>
        private void atualizarLayoutReajuste()
        {
            lkpIndice.TabStop = chkAplicarReajuste.Checked;
            lkpIndice.Properties.ReadOnly = !chkAplicarReajuste.Checked;

            edtProxReajuste.TabStop = chkAplicarReajuste.Checked;
            edtProxReajuste.Properties.ReadOnly = !chkAplicarReajuste.Checked;
        }

        /// <summary>
        /// Same toggle for the cancellation date and reason; the designer starts both read-only
        /// with no tab stop.
        /// </summary>
        private void atualizarLayoutCancelamento()
        {
            edtDataCancelamento.TabStop = chkCancelamento.Checked;
            edtDataCancelamento.Properties.ReadOnly = !chkCancelamento.Checked;

            lkpMotivoCancelamento.TabStop = chkCancelamento.Checked;
            lkpMotivoCancelamento.Properties.ReadOnly = !chkCancelamento.Checked;
        }

        /// <summary>
        /// Clearing the date also clears the cancelling user. Setting a date stamps the current
        /// login only when no user is recorded yet, so an existing cancellation keeps its original
        /// user. The read-only user box is then refreshed from the record.
        /// </summary>
        private void edtDataCancelamento_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(edtDataCancelamento.Text))
                (bsFaturasHonoItens.DataSource as FaturasHonoItens).UsuCanc = "";

            else if (string.IsNullOrEmpty((bsFaturasHonoItens.DataSource as FaturasHonoItens).UsuCanc))
                (bsFaturasHonoItens.DataSource as FaturasHonoItens).UsuCanc = GlobalUsuario.Usuario.Login;

            edtUsuCanc.Text = (bsFaturasHonoItens.DataSource as FaturasHonoItens).UsuCanc;
        }

        /// <summary>
        /// Replaces the designer's fixed N03 and N04 formats with a precision taken from
        /// GlobalConfig. For example, a suffix of "2" gives "N02", which shows two decimal places.
        /// </summary>
        private void setAplicarMascaraQtdVlrItem()
        {
            //aplicando mascara quantidade
            edtQuantidade.Properties.EditMask = "N0" + GlobalConfig.getMascaraQuantidade();
            edtQuantidade.Properties.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
            edtQuantidade.Properties.EditFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();

            //aplicar mascara valor item
            edtValorUnitario.Properties.EditMask = "N0" + GlobalConfig.getMascaraValor();
            edtValorUnitario.Properties.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraValor();
            edtValorUnitario.Properties.EditFormat.FormatString = "N0" + GlobalConfig.getMascaraValor();
        }

        /// <summary>
        /// On insert, the sale date is inherited from the parent invoice when the invoice has one.
        /// This dereferences _faturasHono, so it must not be null in insert mode.
        /// </summary>
        private void FormManFaturasHonoItens_Shown(object sender, EventArgs e)
        {
            if (Operation == OperationForm.Insert)
            {
                if (_faturasHono.DataVenda.HasValue)
                {
                    (bsFaturasHonoItens.DataSource as FaturasHonoItens).DataVenda = _faturasHono.DataVenda;
                    edtDataVenda.DateTime = _faturasHono.DataVenda.Value;
                }
            }

            // The cancellation box is derived from the loaded record rather than bound: it is
            // checked when a reason exists. A change of state raises
            // chkCancelamento_CheckStateChanged, which unlocks the cancellation fields for an
            // already cancelled item.
            chkCancelamento.Checked = (bsFaturasHonoItens.DataSource is FaturasHonoItens
                && (bsFaturasHonoItens.DataSource as FaturasHonoItens).McanHandle != null);

            // Masks are applied here rather than in the constructor, so they override the designer
            // defaults after the form is built.
            setAplicarMascaraQtdVlrItem();
        }

        /// <summary>
        /// Unchecking wipes the cancellation date, user and reason from both the record and the
        /// controls, so the "must be empty" branch of ValidateBeforeSave passes.
        /// </summary>
        private void chkCancelamento_CheckStateChanged(object sender, EventArgs e)
        {
            atualizarLayoutCancelamento();

            if (!chkCancelamento.Checked)
            {
                (bsFaturasHonoItens.DataSource as FaturasHonoItens).DataCancelamento = null;
                (bsFaturasHonoItens.DataSource as FaturasHonoItens).UsuCanc = "";
                (bsFaturasHonoItens.DataSource as FaturasHonoItens).McanHandle = null;
                edtDataCancelamento.Text = "";
                edtUsuCanc.Text = "";
                lkpMotivoCancelamento.Text = "";
            }
        }

        /// <summary>
        /// AplicarReajuste is written explicitly, in addition to its binding, before the dependent
        /// fields are cleared. Unchecking drops the index and next-adjustment date from the record
        /// and the controls.
        /// </summary>
        private void chkAplicarReajuste_CheckStateChanged(object sender, EventArgs e)
        {
            atualizarLayoutReajuste();

            (bsFaturasHonoItens.DataSource as FaturasHonoItens).AplicarReajuste = chkAplicarReajuste.Checked;

            if (!chkAplicarReajuste.Checked)
            {
                (bsFaturasHonoItens.DataSource as FaturasHonoItens).IndHandle = null;
                (bsFaturasHonoItens.DataSource as FaturasHonoItens).ProxReajuste = null;
                lkpIndice.Text = "";
                edtProxReajuste.Text = "";
            }
        }

        /// <summary>
        /// Same search pattern as the other lookups, reading the coupon "codigo" column;
        /// lkpCupom_Leave resolves it.
        /// </summary>
        private void lkpCupom_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesCupomDesconto frm = new FormPesCupomDesconto())
                {
                    frm.ShowDialog();

                    object valorHandle = !frm.donotlookup ? frm.GetValueSelectedByFieldName("codigo") : null;

                    if (valorHandle != null)
                        lkpCupom.Text = valorHandle?.ToString() ?? string.Empty;
                }

                lkpCupom.Focus();
            }

        }

        /// <summary>
        /// Unlike the other Leave handlers, this one also assigns a null result. A code that does
        /// not resolve therefore removes the coupon from the record and blanks the combo, instead
        /// of keeping the previous coupon.
        /// </summary>
        private void lkpCupom_Leave(object sender, EventArgs e)
        {
            if (lkpCupom.Enabled && !lkpCupom.Properties.ReadOnly)
            {
                CupomDesconto cupom = LookupCupomDesconto.LookupCupomHandleCodigo<CupomDesconto>(lkpCupom, "Codigo");
                (bsFaturasHonoItens.DataSource as FaturasHonoItens).HandleCupom = cupom;

                lkpCupom.Text = cupom != null ? cupom.Codigo : "";
            }
        }

        #endregion Eventos de Controles
    }
}
