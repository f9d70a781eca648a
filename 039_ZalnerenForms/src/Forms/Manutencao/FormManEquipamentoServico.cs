/*
 * Edits one equipment service record held as the data source of bsEquipamentoServico. The
 * constructor binds each editor to a property of that record. Lookup editors only display the
 * record's values, so each one's Leave handler resolves the typed text into an entity and writes
 * it onto the record itself. A Plus button opens a search dialog that only puts a key into the
 * editor's text, and the entity is resolved on the next Leave. Save stamps audit fields and status
 * and persists the record, and Form_SaveConfig and Form_LoadConfig keep the text of six lookups in
 * an XML file under Root/Filter.
 */
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManEquipamentoServico : FormMan
    {
        /// <summary>
        /// Handle of the branch last applied to the record, or 0 when none; lkpFilial_Leave
        /// compares against it so that leaving the editor without a change does not reassign the
        /// branch.
        /// </summary>
        private int _HandleFilial;
        /// <summary>
        /// Item last applied to the record; lkpItem_Leave resets quantity and unit price only when
        /// the resolved item is not this one.
        /// </summary>
        private Itens _Item;
        /// <summary>
        /// Handle of the client last resolved, or 0; lkpCliente_ButtonClick zeroes it so the next
        /// Leave treats the chosen client as new and re-applies its accounts.
        /// </summary>
        private int _HandlePessoa;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit lkpEquipamento;
        private DevExpress.XtraEditors.LabelControl lblData;
        private DevExpress.XtraEditors.DateEdit edtData;
        private DevExpress.XtraEditors.LabelControl lblFilial;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFilial;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCliente;
        private BindingSource bsEquipamentoServico;
        private DevExpress.XtraEditors.ComboBoxEdit cbbTipoServico;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl lblTabela;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTabela;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit lkpMotorista;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl llbCentroCusto;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCentroCusto;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ComboBoxEdit lkpItem;
        protected DevExpress.XtraEditors.SpinEdit edtQuantidade;
        protected DevExpress.XtraEditors.LabelControl lblQuantidade;
        protected DevExpress.XtraEditors.SpinEdit edtTotalGeral;
        protected DevExpress.XtraEditors.SpinEdit edtValorUnitario;
        protected DevExpress.XtraEditors.LabelControl lblValor;
        protected DevExpress.XtraEditors.LabelControl lblTotalGeral;
        private DevExpress.XtraEditors.TextEdit edtStatus;
        private DevExpress.XtraEditors.ComboBoxEdit lkpPesConta;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Starts in insert state with a new record dated now, then binds editors and registers
        /// validation rules.
        /// </summary>
        public FormManEquipamentoServico()
        {
            InitializeComponent();

            // LoadKey later replaces this instance for an existing record; the bindings below are
            // attached to the BindingSource, so they follow whichever record it holds.
            bsEquipamentoServico.DataSource = new EquipamentoServicos();
            (bsEquipamentoServico.DataSource as EquipamentoServicos).Data = DateTime.Now;

            // Lookup editors bind to a display property of the related entity with
            // DataSourceUpdateMode.Never, so they only show the record's value and never write it;
            // the matching Leave handler must assign the entity on the record.
            this.lkpFilial.DataBindings.Add("Editvalue", bsEquipamentoServico, "FilHandle.HandleNome", true, DataSourceUpdateMode.Never);
            // Date, status, tipo and the amounts use a default two-way binding and write their
            // values straight into the record.
            edtData.DataBindings.Add("EditValue", bsEquipamentoServico, "Data");
            lkpEquipamento.DataBindings.Add("EditValue", bsEquipamentoServico, "EquipamentoHandle.Handle_Descricao", true, DataSourceUpdateMode.Never);
            edtStatus.DataBindings.Add("EditValue", bsEquipamentoServico, "Status");
            lkpCliente.DataBindings.Add("EditValue", bsEquipamentoServico, "PesHandle.Codigo_Nome", true, DataSourceUpdateMode.Never);
            cbbTipoServico.DataBindings.Add("EditValue", bsEquipamentoServico, "TipoServico");

            lkpTabela.DataBindings.Add("EditValue", bsEquipamentoServico, "TabHandle.Handle_Descricao", true, DataSourceUpdateMode.Never);
            lkpMotorista.DataBindings.Add("EditValue", bsEquipamentoServico, "MotoristaHandle.Codigo_Nome", true, DataSourceUpdateMode.Never);
            lkpCentroCusto.DataBindings.Add("EditValue", bsEquipamentoServico, "LgCcHandle.Codigo_Descricao", true, DataSourceUpdateMode.Never);
            lkpItem.DataBindings.Add("EditValue", bsEquipamentoServico, "IteHandle.Codigo_Descricao", true, DataSourceUpdateMode.Never);
            // Quantity, unit price and total are also assigned directly by lkpItem_Leave and
            // AtualizaPreco, so the record holds those values even before the editor writes them
            // back.
            edtQuantidade.DataBindings.Add("EditValue", bsEquipamentoServico, "Qtd");
            edtValorUnitario.DataBindings.Add("EditValue", bsEquipamentoServico, "VlrUnit");
            edtTotalGeral.DataBindings.Add("EditValue", bsEquipamentoServico, "VlrTotal");
            // Shows the account's Handle; the record's PesCtaCtb is set only by lkpCliente_Leave,
            // lkpPesConta_ButtonClick and lkpPesConta_Leave.
            lkpPesConta.DataBindings.Add("EditValue", bsEquipamentoServico, "PesCtaCtb.Handle", true, DataSourceUpdateMode.Never);

            // Turns on the XML persistence in Form_SaveConfig and Form_LoadConfig, both of which
            // check this flag.
            saveConfigForm = true;

            // Seven lookups must not be empty, and quantity and unit price must be above zero; the
            // driver, date, status and tipo editors have no rule.
            dxValidationProvider.SetValidationRule(this.lkpFilial, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(this.lkpCliente, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(this.lkpPesConta, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(this.lkpTabela, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(this.lkpEquipamento, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(this.lkpCentroCusto, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(this.lkpItem, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(this.edtQuantidade, ValidationRuleGreaterZero);
            dxValidationProvider.SetValidationRule(this.edtValorUnitario, ValidationRuleGreaterZero);
        }

        /// <summary>
        /// Runs only for an enabled, editable editor. It resolves the branch text through
        /// LookupFilial and applies the branch only when one is found and its Handle differs from
        /// _HandleFilial. When the lookup finds nothing, this handler changes neither the record
        /// nor the text.
        /// </summary>
        private void lkpFilial_Leave(object sender, EventArgs e)
        {
            if (lkpFilial.Enabled && !lkpFilial.Properties.ReadOnly)
            {
                SigFiliais Filial = LookupFilial.LookupFilialGeral<SigFiliais>(lkpFilial, "HandleNome");
                if (Filial != null && Filial.Handle != this._HandleFilial)
                { 
                    (bsEquipamentoServico.DataSource as EquipamentoServicos).FilHandle = Filial;
                    lkpFilial.Text = Filial != null ? Filial.HandleNome : "";
                    this._HandleFilial = Filial.Handle;
                }
            }
        }

        /// <summary>
        /// The Plus button, which also has the F5 shortcut, opens the branch search modally. A
        /// chosen row's handle becomes the editor text, and focus returns to the editor so that
        /// leaving it later runs lkpFilial_Leave on that text.
        /// </summary>
        private void lkpFilial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesFiliais frm = new FormPesFiliais())
                {
                    frm.ShowDialog();

                    // When the dialog's donotlookup is true the selection is ignored and the
                    // editor text stays as it was.
                    object codigo = frm.donotlookup ? null : frm.GetValueSelectedByFieldName("handle");

                    if (codigo != null)
                        lkpFilial.Text = codigo.ToString();
                }

                lkpFilial.Focus();
            }
        }

        /// <summary>
        /// Loads the record by key, which must be a boxed int for the cast to succeed. The tracking
        /// fields are seeded from the record before it is rebound, so the Leave handlers compare
        /// against the stored branch, client and item and do not treat them as new. A null branch
        /// or client gives 0.
        /// </summary>
        protected override void LoadKey(Object value)
        {
            EquipamentoServicos _equipamentoservico = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<EquipamentoServicos>((int)value);
            this._HandleFilial = _equipamentoservico.FilHandle != null ? _equipamentoservico.FilHandle.Handle : 0;
            this._HandlePessoa = _equipamentoservico.PesHandle != null ? _equipamentoservico.PesHandle.Handle : 0;
            this._Item = _equipamentoservico.IteHandle;
            // Replacing DataSource rebinds every editor to the loaded record.
            bsEquipamentoServico.DataSource = _equipamentoservico;
        }

        /// <summary>
        /// Normalises the date, stamps audit fields, persists whatever record the BindingSource
        /// holds and returns true.
        /// </summary>
        protected override bool Save()
        {
            (bsEquipamentoServico.DataSource as EquipamentoServicos).Data = edtData.Text != "" ? (bsEquipamentoServico.DataSource as EquipamentoServicos).Data = DateTimeUtil.RemoveHoras(edtData.DateTime) : (DateTime?)null;

            // Handle 0 marks a record that has not been saved yet. It gets the insert user, date
            // and time and the status Pendente. An existing record gets the update user, date and
            // time, and its status is left untouched.
            if ((bsEquipamentoServico.DataSource as EquipamentoServicos).Handle == 0)
            {
                (bsEquipamentoServico.DataSource as EquipamentoServicos).IUsu = GlobalUsuario.Usuario.Login;
                (bsEquipamentoServico.DataSource as EquipamentoServicos).IData = DateTimeUtil.RemoveHoras(DateTime.Now);
                (bsEquipamentoServico.DataSource as EquipamentoServicos).IHora = DateTimeUtil.RemoveData(DateTime.Now);
                (bsEquipamentoServico.DataSource as EquipamentoServicos).Status = "Pendente";
            }
            else
            {
                (bsEquipamentoServico.DataSource as EquipamentoServicos).AUsu = GlobalUsuario.Usuario.Login;
                (bsEquipamentoServico.DataSource as EquipamentoServicos).AData = DateTimeUtil.RemoveHoras(DateTime.Now);
                (bsEquipamentoServico.DataSource as EquipamentoServicos).AHora = DateTimeUtil.RemoveData(DateTime.Now);
            }

            // Clear is called on one EntityManagerBLL instance and the save is made through
            // another, with SaveAutoTransaction receiving the bound record.
            new EntityManagerBLL().Clear();
            new EntityManagerBLL().SaveAutoTransaction(bsEquipamentoServico.DataSource);

            return true;
        }

        /// <summary>
        /// Returns the Handle of the bound record as it stands after Save.
        /// </summary>
        protected override Object AfterPersist()
        {
            return (bsEquipamentoServico.DataSource as EquipamentoServicos).Handle;
        }

        /// <summary>
        /// While the date is being parsed, a value that is already a DateTime is copied straight
        /// onto the record; any other value is left to the normal binding.
        /// </summary>
        private void edtData_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsEquipamentoServico.DataSource as EquipamentoServicos).Data = (DateTime)e.Value;
        }

        /// <summary>
        /// Unlike the branch, the equipment is assigned on every Leave even when unchanged. A
        /// failed lookup sets it to null and clears the text, which then fails the not-empty rule.
        /// </summary>
        private void lkpEquipamento_Leave(object sender, EventArgs e)
        {
            if (lkpEquipamento.Enabled && !lkpEquipamento.Properties.ReadOnly)
            {
                Equipamento Equipamento = new LookupEquipamento().LookupEquipamentoHandleDescricao<Equipamento>(lkpEquipamento, "Handle_Descricao");
                (bsEquipamentoServico.DataSource as EquipamentoServicos).EquipamentoHandle = Equipamento;
                lkpEquipamento.Text = Equipamento != null ? Equipamento.Handle_Descricao : "";
            }
        }

        /// <summary>
        /// Same search-then-focus flow as the branch button, using the equipment search and its
        /// handle column.
        /// </summary>
        private void lkpEquipamento_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesEquipamento frm = new FormPesEquipamento())
                {
                    frm.ShowDialog();

                    object codigo = frm.donotlookup ? null : frm.GetValueSelectedByFieldName("handle");

                    if (codigo != null)
                        lkpEquipamento.Text = codigo.ToString();
                }

                lkpEquipamento.Focus();
            }
        }

        /// <summary>
        /// Resolves the text as a person of type CLIENTE. Only a found client with a new Handle is
        /// set on the record, together with its accounts. _HandlePessoa is updated at the end even
        /// when the lookup fails, so a miss sets it to 0 and the next client found counts as new.
        /// Example: the loaded client has Handle 7; leaving the editor unedited resolves Handle 7
        /// again, which equals _HandlePessoa, so nothing is reassigned.
        /// </summary>
        private void lkpCliente_Leave(object sender, EventArgs e)
        {
            if (lkpCliente.Enabled && !lkpCliente.Properties.ReadOnly)
            {
                Pessoas Pessoas = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpCliente, "Codigo_Nome", "CLIENTE");
                int HandlePessoa = Pessoas != null ? Pessoas.Handle : 0;
                if (Pessoas != null && this._HandlePessoa != HandlePessoa)
                {
                    (bsEquipamentoServico.DataSource as EquipamentoServicos).PesHandle = Pessoas;
                    // The text must be set before the account steps, because
                    // lkpPesConta_ButtonClick reads the person from this text through
                    // getHandlePessoaLookup.
                    lkpCliente.Text = Pessoas.Codigo_Nome;
                    // A CLIENTE account, when the person has one, becomes the record's account and
                    // is shown by its Handle.
                    PessoasLgPlanoctas PessoasLgPlanoctas = new PessoasBLL().getContaDaPessoaPorTipo(Pessoas, "CLIENTE");
                    if (PessoasLgPlanoctas != null && PessoasLgPlanoctas.LgPctaHandle != null)
                    {
                        (bsEquipamentoServico.DataSource as EquipamentoServicos).PesCtaCtb = PessoasLgPlanoctas.LgPctaHandle;
                        this.lkpPesConta.EditValue = PessoasLgPlanoctas.LgPctaHandle.Handle;
                    }
                    PessoasLgPlanoctas PessoasLgPlanoctasOutros = new PessoasBLL().getContaDaPessoaPorTipo(Pessoas, "Outros");
                    // When the person also has an Outros account, this simulates a Plus click on
                    // lkpPesConta, which opens the account search so the user can choose between
                    // the accounts.
                    if (PessoasLgPlanoctasOutros != null && PessoasLgPlanoctasOutros.LgPctaHandle != null)
                        this.lkpPesConta_ButtonClick(sender, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)));
                }
                this._HandlePessoa = HandlePessoa;
            }
        }

        /// <summary>
        /// The client search returns the nome column as the editor text. Zeroing _HandlePessoa
        /// makes the next Leave re-apply the client and its accounts, even when the same client is
        /// picked again. The dialog's inactive toggle is hidden.
        /// </summary>
        private void lkpCliente_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesPessoas frm = new FormPesPessoas() { tipoPessoa = "CLIENTE" })
                {
                    frm.chkInativos.Visible = false;
                    frm.ShowDialog();

                    object codigo = frm.donotlookup ? null : frm.GetValueSelectedByFieldName("nome");

                    if (codigo != null)
                    {
                        lkpCliente.Text = codigo.ToString();
                        this._HandlePessoa = 0;
                    }
                }

                lkpCliente.Focus();
            }
        }

        /// <summary>
        /// Like the equipment, the table is assigned on every Leave, and a miss stores null and
        /// clears the text.
        /// </summary>
        private void lkpTabela_Leave(object sender, EventArgs e)
        {
            if (lkpTabela.Enabled && !lkpTabela.Properties.ReadOnly)
            {
                Tabelas frete = LookupTabelas.Lookup<Tabelas>(lkpTabela, "Handle_Descricao");
                (bsEquipamentoServico.DataSource as EquipamentoServicos).TabHandle = frete;
                lkpTabela.Text = frete != null ? frete.Handle_Descricao : "";
            }
        }

        /// <summary>
        /// Search-then-focus flow for the table, taking the handle column as the editor text.
        /// </summary>
        private void lkpTabela_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesTabelas frm = new FormPesTabelas() { })
                {
                    frm.ShowDialog();

                    object codigo = frm.donotlookup ? null : frm.GetValueSelectedByFieldName("handle");

                    if (codigo != null)
                        lkpTabela.Text = codigo.ToString();
                }

                lkpTabela.Focus();
            }
        }

        /// <summary>
        /// Resolves the text as a person of type MOTORISTA. Only a found driver is applied; on a
        /// miss this handler changes neither the record nor the text, and no validation rule covers
        /// this editor.
        /// </summary>
        private void lkpMotorista_Leave(object sender, EventArgs e)
        {
            if (lkpMotorista.Enabled && !lkpMotorista.Properties.ReadOnly)
            {
                Pessoas pessoas = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpMotorista, "Codigo_Nome", "MOTORISTA");
                if (pessoas != null)
                {
                    lkpMotorista.Text = pessoas.Codigo_Nome;

                    EquipamentoServicos es = (EquipamentoServicos)bsEquipamentoServico.DataSource;
                    es.MotoristaHandle = pessoas;
                }
            }
        }

        /// <summary>
        /// The driver search returns the codigo column, not handle, as the editor text.
        /// </summary>
        private void lkpMotorista_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesMotorista frm = new FormPesMotorista() { })
                {
                    frm.ShowDialog();

                    object codigo = frm.donotlookup ? null : frm.GetValueSelectedByFieldName("codigo");

                    if (codigo != null)
                        lkpMotorista.Text = codigo.ToString();
                }

                lkpMotorista.Focus();
            }
        }

        /// <summary>
        /// Looks up the cost centre within the plan given by GlobalConfig.Config.PlnHandle. Like
        /// the equipment, it is assigned on every Leave, and a miss stores null and clears the
        /// text.
        /// </summary>
        private void lkpCentroCusto_Leave(object sender, EventArgs e)
        {
            if (lkpCentroCusto.Enabled && !lkpCentroCusto.Properties.ReadOnly)
            {
                LgCentcust centrocusto = new LookupCentroCusto().LookupCentroCustoCodigoDescricao<LgCentcust>(lkpCentroCusto, "Codigo_Descricao", GlobalConfig.Config.PlnHandle);
                (bsEquipamentoServico.DataSource as EquipamentoServicos).LgCcHandle = centrocusto;
                lkpCentroCusto.Text = centrocusto != null ? centrocusto.Codigo_Descricao : "";
            }
        }

        /// <summary>
        /// The search is limited to the same plan, and its ncdccusto column becomes the editor
        /// text.
        /// </summary>
        private void lkpCentroCusto_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesLgCentroCustos frm = new FormPesLgCentroCustos())
                {
                    frm.handlePlano = GlobalConfig.Config.PlnHandle;
                    frm.ShowDialog();

                    object codigo = frm.donotlookup ? null : frm.GetValueSelectedByFieldName("ncdccusto");

                    if (codigo != null)
                        lkpCentroCusto.Text = codigo != null ? codigo.ToString() : "";
                }

                lkpCentroCusto.Focus();
            }
        }

        /// <summary>
        /// Resolves the text as an item of kind Serviço. When the item differs from _Item, the
        /// editors and the record are reset to quantity 1 and the item's VendaValor as unit price,
        /// and the total is recomputed. Leaving again with the same item keeps any edited amounts.
        /// A miss changes nothing. Example: VendaValor 12.50 gives quantity 1, unit price 12.50 and
        /// total 12.50.
        /// </summary>
        private void lkpItem_Leave(object sender, EventArgs e)
        {
            if (lkpItem.Enabled && !lkpItem.Properties.ReadOnly)
            {
                Itens Itens = new LookupItem().LookupItemPorCodigoNome<Itens>(lkpItem, "Codigo_Descricao_Complemento", "Serviço");
                if (Itens != null)
                {
                    lkpItem.Text = Itens.Codigo_Descricao_Complemento;

                    EquipamentoServicos es = (EquipamentoServicos)bsEquipamentoServico.DataSource;
                    es.IteHandle = Itens;

                    if (Itens != this._Item)
                    {
                        this.edtQuantidade.EditValue = 1m;
                        (bsEquipamentoServico.DataSource as EquipamentoServicos).Qtd = (decimal)this.edtQuantidade.EditValue;
                        this.edtValorUnitario.EditValue = Itens.VendaValor;
                        (bsEquipamentoServico.DataSource as EquipamentoServicos).VlrUnit = Itens.VendaValor;
                        this._Item = Itens;
                        this.AtualizaPreco();
                    }
                }
            }
        }

        /// <summary>
        /// Parses both amounts from the editors' display text with the current culture, not from
        /// EditValue. It multiplies them and rounds to two places with decimal.Round's default
        /// to-even rule. If either text fails to parse, the total is left as it was. Example: 3 ×
        /// 2.675 = 8.025, which rounds to 8.02.
        /// </summary>
        private void AtualizaPreco()
        {
            decimal ValorUnitario;
            bool validaValorUnitario = decimal.TryParse(this.edtValorUnitario.Text, out ValorUnitario);
            decimal Quantidade;
            bool validaQuantidade = decimal.TryParse(this.edtQuantidade.Text, out Quantidade);

            if (validaValorUnitario && validaQuantidade)
            {
                // The editor is set first and the record copies its value back, so both hold the
                // same rounded figure.
                this.edtTotalGeral.EditValue = decimal.Round(ValorUnitario * Quantidade, 2);
                (bsEquipamentoServico.DataSource as EquipamentoServicos).VlrTotal = (decimal)this.edtTotalGeral.EditValue; 
            }
        }

        /// <summary>
        /// Recomputes the total each time the quantity editor loses focus; the unit price editor
        /// does the same below.
        /// </summary>
        private void edtQuantidade_Leave(object sender, EventArgs e)
        {
            this.AtualizaPreco();
        }

        private void edtValorUnitario_Leave(object sender, EventArgs e)
        {
            this.AtualizaPreco();
        }

        /// <summary>
        /// For a new record with no type chosen yet, selects the first type, Prestado, once the
        /// form is shown.
        /// </summary>
        private void FormManEquipamentoServico_Shown(object sender, EventArgs e)
        {
            if (Operation == OperationForm.Insert)
                if (cbbTipoServico.SelectedIndex == -1)
                    cbbTipoServico.SelectedIndex = 0;
        }

        /// <summary>
        /// The service search returns the codigo column as the editor text, which lkpItem_Leave
        /// then resolves.
        /// </summary>
        private void lkpItem_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesServicos frm = new FormPesServicos() { })
                {
                    frm.ShowDialog();

                    object codigo = frm.donotlookup ? null : frm.GetValueSelectedByFieldName("codigo");

                    if (codigo != null)
                        lkpItem.Text = codigo.ToString();
                }

                lkpItem.Focus();
            }
        }

        /// <summary>
        /// The client check runs before the button kind is tested, so Plus and Delete both need a
        /// client. The person Handle comes from parsing lkpCliente's text; when it is 0, a message
        /// is shown and focus moves to the client editor.
        /// </summary>
        private void lkpPesConta_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            int HandlePessoa = this.getHandlePessoaLookup();

            if (HandlePessoa == 0)
            {
                ControlMessage.ShowMessage("Informe antes a Pessoa.");
                if (this.lkpCliente.CanFocus)
                    this.lkpCliente.Focus();
            }
            else
            {
                // Opens the account search restricted to that person, loads the chosen
                // handle_conta as an LgPlanoctas and sets it on the record.
                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
                {
                    FormPesLgPessoasPlanoCtas frm = new FormPesLgPessoasPlanoCtas();
                    frm.HandlePessoa = HandlePessoa.ToString();
                    frm.Vendedor = false;
                    frm.ShowDialog();

                    object codigo = frm.donotlookup ? null : frm.GetValueSelectedByFieldName("handle_conta");
                    // The dialog is disposed explicitly here, after the selection has been read
                    // from it.
                    frm.Dispose();

                    if (codigo != null)
                    {
                        this.lkpPesConta.Text = codigo.ToString();
                        this.lkpPesConta.EditValue = codigo;

                        LgPlanoctas Conta = new EntityManagerBLL().Load<LgPlanoctas>(Convert.ToInt32(codigo));
                        (bsEquipamentoServico.DataSource as EquipamentoServicos).PesCtaCtb = Conta;
                    } 
                }
                // Delete clears only the editor value; the record's PesCtaCtb is cleared by
                // lkpPesConta_Leave when the text is empty.
                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                    this.lkpPesConta.EditValue = null;
            }
        }

        /// <summary>
        /// Takes the text before the first '|' as the person's code and maps it to a Handle through
        /// PessoasBLL. Empty text or a first part that is not an integer gives 0. Example: for
        /// "15|..." the first part is "15", and code 15 is looked up.
        /// </summary>
        private int getHandlePessoaLookup()
        {
            if (!String.IsNullOrEmpty(lkpCliente.Text))
            {
                string[] texto = new string[] { };
                texto = lkpCliente.Text.Split('|');
                if (Validacao.IsInteger(texto[0]))
                    return Convert.ToInt32(new PessoasBLL().GetHandlePessoaPorCodigo(Convert.ToInt32(texto[0].Trim())));
                else
                    return 0;
            }
            else
                return 0;
        }

        /// <summary>
        /// Text that is empty or "0" clears the account on the record. Otherwise the text is looked
        /// up as an account Handle belonging to the current client; a miss stores null on the
        /// record and sets the editor value to 0. Unlike the other Leave handlers, this one does
        /// not check Enabled or ReadOnly.
        /// </summary>
        private void lkpPesConta_Leave(object sender, EventArgs e)
        {
            if (this.lkpPesConta.Text != "" && this.lkpPesConta.Text != "0")
                {
                LgPlanoctas PesCtaCtb = new LookupPlanoCtas().LookupContasPessoa<LgPlanoctas>(this.lkpPesConta, "Handle", this.getHandlePessoaLookup());
                this.lkpPesConta.EditValue = PesCtaCtb != null ? PesCtaCtb.Handle : 0;
                (bsEquipamentoServico.DataSource as EquipamentoServicos).PesCtaCtb = PesCtaCtb;
            }
            else
                (bsEquipamentoServico.DataSource as EquipamentoServicos).PesCtaCtb = null;
        }

        #region Filtro
        /// <summary>
        /// Writes the current text of six lookups into child elements of the Filter node, taking
        /// existing elements or creating missing ones through GetNodo. Date, item, driver and
        /// amounts are not stored.
        /// </summary>
        private void SetFiltroDocument(XmlDocument XML, XmlNode nodoPai, Control c)
        {
            XmlElement nodeFilial = GetNodo(XML, nodoPai, "Filial");
            nodeFilial.InnerText = lkpFilial.Text;
            XmlElement nodeEditDataInicial = GetNodo(XML, nodoPai, "Cliente");
            nodeEditDataInicial.InnerText = lkpCliente.Text;
            XmlElement nodePesConta = GetNodo(XML, nodoPai, "PesConta");
            nodePesConta.InnerText = lkpPesConta.Text;
            XmlElement nodeTabela = GetNodo(XML, nodoPai, "Tabela");
            nodeTabela.InnerText = lkpTabela.Text;
            XmlElement nodeCentroCusto = GetNodo(XML, nodoPai, "CentroCusto");
            nodeCentroCusto.InnerText = lkpCentroCusto.Text;
            XmlElement nodeEquipamento = GetNodo(XML, nodoPai, "Equipamento");
            nodeEquipamento.InnerText = lkpEquipamento.Text;
        }

        /// <summary>
        /// Restores each of the six texts only when its element exists and is not empty, so an
        /// empty saved value keeps the editor's current text. Setting Text does not resolve
        /// entities; that happens only when the editor's Leave handler runs.
        /// </summary>
        private void GetFiltroDocument(XmlDocument XML, Control c)
        {
            DateTime DataNula = DateTimeUtil.DataNula();

            XmlNodeList doc = XML.SelectNodes(string.Format("Root/Filter/{0}", "Filial"));
            if (doc.Count > 0 && doc[0].InnerText != string.Empty)
                lkpFilial.Text = (doc.Item(0) as XmlElement).InnerText;

            doc = XML.SelectNodes(string.Format("Root/Filter/{0}", "Cliente"));
            if (doc.Count > 0 && doc[0].InnerText != string.Empty)
                lkpCliente.Text = (doc.Item(0) as XmlElement).InnerText;

            doc = XML.SelectNodes(string.Format("Root/Filter/{0}", "PesConta"));
            if (doc.Count > 0 && doc[0].InnerText != string.Empty)
                lkpPesConta.Text = (doc.Item(0) as XmlElement).InnerText;

            doc = XML.SelectNodes(string.Format("Root/Filter/{0}", "Tabela"));
            if (doc.Count > 0 && doc[0].InnerText != string.Empty)
                lkpTabela.Text = (doc.Item(0) as XmlElement).InnerText;

            doc = XML.SelectNodes(string.Format("Root/Filter/{0}", "CentroCusto"));
            if (doc.Count > 0 && doc[0].InnerText != string.Empty)
                lkpCentroCusto.Text = (doc.Item(0) as XmlElement).InnerText;

            doc = XML.SelectNodes(string.Format("Root/Filter/{0}", "Equipamento"));
            if (doc.Count > 0 && doc[0].InnerText != string.Empty)
                lkpEquipamento.Text = (doc.Item(0) as XmlElement).InnerText;
        }

        /// <summary>
        /// Finds the element by the fixed path Root/Filter/name in the whole document and returns
        /// the first match. Only when none exists is a new element created and appended to nodoPai,
        /// so nodoPai must be that same Filter node for later calls to find it.
        /// </summary>
        private XmlElement GetNodo(XmlDocument XML, XmlNode nodoPai, string nome)
        {
            XmlNodeList doc = XML.SelectNodes(string.Format("Root/Filter/{0}", nome));
            XmlElement retValor;
            if (doc.Count == 0)
            {
                retValor = XML.CreateElement(nome);
                nodoPai.AppendChild(retValor);
            }
            else
                retValor = doc.Item(0) as XmlElement;

            return retValor;
        }

        /// <summary>
        /// After the base save, makes sure the file exists with a Root element, loads it, finds or
        /// creates Root/Filter, fills it through SetFiltroDocument and saves it. A new Filter is
        /// appended to XML.FirstChild, which is the Root element only when the file has no
        /// declaration or other leading node.
        /// </summary>
        protected override void Form_SaveConfig()
        {
            base.Form_SaveConfig();

            if (saveConfigForm)
            {
                XmlDocument XML = new XmlDocument();

                if (!System.IO.File.Exists(pathConfigForm))
                {
                    XmlElement rootNote = XML.CreateElement("Root");
                    XML.AppendChild(rootNote);
                    XML.Save(pathConfigForm);
                }

                XML.Load(pathConfigForm);

                if (System.IO.File.Exists(pathConfigForm))
                {
                    XML.Load(pathConfigForm);
                    XmlElement nodeFilter;
                    XmlNodeList doc = XML.SelectNodes("Root/Filter");

                    if (doc.Count == 0)
                    {
                        nodeFilter = XML.CreateElement("Filter");
                        XML.FirstChild.AppendChild(nodeFilter);
                    }
                    else
                        nodeFilter = doc.Item(0) as XmlElement;

                    SetFiltroDocument(XML, nodeFilter, this);
                    XML.Save(pathConfigForm);
                }
            }
        }

        /// <summary>
        /// Reads the file only when it exists and has a Root/Filter node. Any exception while
        /// loading or applying it deletes the file, and the next Form_SaveConfig then recreates it
        /// with an empty Root.
        /// </summary>
        protected override void Form_LoadConfig()
        {
            base.Form_LoadConfig();

            if (saveConfigForm)
            {
                if (System.IO.File.Exists(pathConfigForm))
                {
                    XmlDocument XML = new XmlDocument();

                    try
                    {
                        XML.Load(pathConfigForm);
                        XmlNodeList doc = XML.SelectNodes("Root/Filter");

                        if (doc.Count > 0)
                        {
                            GetFiltroDocument(XML, this);
                        }
                    }

                    catch
                    {
                        System.IO.File.Delete(pathConfigForm);
                    }
                }
            }
        }
        #endregion Filtro

        /// <summary>
        /// Disposes the designer container when it exists and disposing is true, then lets the base
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout creates the editors and sets their positions, buttons, masks and N02
        /// formats, and wires the ButtonClick and Leave handlers above. Each lookup's Plus button
        /// has the F5 shortcut, and lkpPesConta also has Delete. edtTotalGeral and edtStatus are
        /// read-only and out of the tab order.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lkpEquipamento = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblData = new DevExpress.XtraEditors.LabelControl();
            this.edtData = new DevExpress.XtraEditors.DateEdit();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lkpCliente = new DevExpress.XtraEditors.ComboBoxEdit();
            this.bsEquipamentoServico = new System.Windows.Forms.BindingSource();
            this.cbbTipoServico = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lblTabela = new DevExpress.XtraEditors.LabelControl();
            this.lkpTabela = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lkpMotorista = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.llbCentroCusto = new DevExpress.XtraEditors.LabelControl();
            this.lkpCentroCusto = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lkpItem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtQuantidade = new DevExpress.XtraEditors.SpinEdit();
            this.lblQuantidade = new DevExpress.XtraEditors.LabelControl();
            this.edtTotalGeral = new DevExpress.XtraEditors.SpinEdit();
            this.edtValorUnitario = new DevExpress.XtraEditors.SpinEdit();
            this.lblValor = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalGeral = new DevExpress.XtraEditors.LabelControl();
            this.edtStatus = new DevExpress.XtraEditors.TextEdit();
            this.lkpPesConta = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpEquipamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEquipamentoServico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTipoServico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTabela.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpMotorista.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCentroCusto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalGeral.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorUnitario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPesConta.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(617, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(697, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 200);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(782, 2);
            this.panelControlLinhaBottom.TabIndex = 28;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Size = new System.Drawing.Size(0, 16);
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 202);
            this.panelControlBarra.Size = new System.Drawing.Size(782, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(782, 28);
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 123);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(72, 13);
            this.labelControl1.TabIndex = 14;
            this.labelControl1.Text = "Equipamento : ";
            // 
            // lkpEquipamento
            // 
            this.lkpEquipamento.Location = new System.Drawing.Point(90, 120);
            this.lkpEquipamento.Name = "lkpEquipamento";
            this.lkpEquipamento.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpEquipamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, ((DevExpress.XtraEditors.ImageLocation)(DevExpress.XtraEditors.ImageLocation.MiddleCenter)), ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.lkpEquipamento.Size = new System.Drawing.Size(307, 20);
            this.lkpEquipamento.StyleController = this.styleController;
            this.lkpEquipamento.TabIndex = 15;
            this.lkpEquipamento.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpEquipamento_ButtonClick);
            this.lkpEquipamento.Leave += new System.EventHandler(this.lkpEquipamento_Leave);
            // 
            // lblData
            // 
            this.lblData.Location = new System.Drawing.Point(403, 45);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(33, 13);
            this.lblData.TabIndex = 2;
            this.lblData.Text = "Data : ";
            // 
            // edtData
            // 
            this.edtData.CausesValidation = false;
            this.edtData.EditValue = null;
            this.edtData.Location = new System.Drawing.Point(477, 42);
            this.edtData.Name = "edtData";
            this.edtData.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtData.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtData.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtData.Size = new System.Drawing.Size(81, 20);
            this.edtData.StyleController = this.styleController;
            this.edtData.TabIndex = 3;
            this.edtData.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtData_ParseEditValue);
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(12, 45);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(30, 13);
            this.lblFilial.TabIndex = 0;
            this.lblFilial.Text = "Filial : ";
            // 
            // lkpFilial
            // 
            this.lkpFilial.Location = new System.Drawing.Point(90, 42);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.lkpFilial.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, ((DevExpress.XtraEditors.ImageLocation)(DevExpress.XtraEditors.ImageLocation.MiddleCenter)), ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject2, "", null, null, true)});
            this.lkpFilial.Size = new System.Drawing.Size(307, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 1;
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Leave += new System.EventHandler(this.lkpFilial_Leave);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(564, 45);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(41, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Status : ";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 71);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(43, 13);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "Cliente : ";
            // 
            // lkpCliente
            // 
            this.lkpCliente.Location = new System.Drawing.Point(90, 68);
            this.lkpCliente.Name = "lkpCliente";
            this.lkpCliente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpCliente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, ((DevExpress.XtraEditors.ImageLocation)(DevExpress.XtraEditors.ImageLocation.MiddleCenter)), ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject3, "", null, null, true)});
            this.lkpCliente.Size = new System.Drawing.Size(307, 20);
            this.lkpCliente.StyleController = this.styleController;
            this.lkpCliente.TabIndex = 7;
            this.lkpCliente.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCliente_ButtonClick);
            this.lkpCliente.Leave += new System.EventHandler(this.lkpCliente_Leave);
            // 
            // cbbTipoServico
            // 
            this.cbbTipoServico.Location = new System.Drawing.Point(477, 146);
            this.cbbTipoServico.Name = "cbbTipoServico";
            this.cbbTipoServico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbTipoServico.Properties.Items.AddRange(new object[] {
            "Prestado",
            "Tomado\t"});
            this.cbbTipoServico.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbTipoServico.Size = new System.Drawing.Size(115, 20);
            this.cbbTipoServico.TabIndex = 21;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(403, 149);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(68, 13);
            this.labelControl4.TabIndex = 20;
            this.labelControl4.Text = "Tipo Serviço : ";
            // 
            // lblTabela
            // 
            this.lblTabela.Location = new System.Drawing.Point(12, 97);
            this.lblTabela.Name = "lblTabela";
            this.lblTabela.Size = new System.Drawing.Size(36, 13);
            this.lblTabela.TabIndex = 10;
            this.lblTabela.Text = "Tabela:";
            // 
            // lkpTabela
            // 
            this.lkpTabela.Location = new System.Drawing.Point(90, 94);
            this.lkpTabela.Name = "lkpTabela";
            this.lkpTabela.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpTabela.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, ((DevExpress.XtraEditors.ImageLocation)(DevExpress.XtraEditors.ImageLocation.MiddleCenter)), ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject4, "", null, null, true)});
            this.lkpTabela.Size = new System.Drawing.Size(307, 20);
            this.lkpTabela.StyleController = this.styleController;
            this.lkpTabela.TabIndex = 11;
            this.lkpTabela.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTabela_ButtonClick);
            this.lkpTabela.Leave += new System.EventHandler(this.lkpTabela_Leave);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(403, 97);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(55, 13);
            this.labelControl5.TabIndex = 12;
            this.labelControl5.Text = "Motorista : ";
            // 
            // lkpMotorista
            // 
            this.lkpMotorista.Location = new System.Drawing.Point(477, 94);
            this.lkpMotorista.Name = "lkpMotorista";
            this.lkpMotorista.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpMotorista.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, ((DevExpress.XtraEditors.ImageLocation)(DevExpress.XtraEditors.ImageLocation.MiddleCenter)), ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, "", null, null, true)});
            this.lkpMotorista.Size = new System.Drawing.Size(296, 20);
            this.lkpMotorista.StyleController = this.styleController;
            this.lkpMotorista.TabIndex = 13;
            this.lkpMotorista.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpMotorista_ButtonClick);
            this.lkpMotorista.Leave += new System.EventHandler(this.lkpMotorista_Leave);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(403, 71);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(39, 13);
            this.labelControl6.TabIndex = 8;
            this.labelControl6.Text = "Conta : ";
            // 
            // llbCentroCusto
            // 
            this.llbCentroCusto.Location = new System.Drawing.Point(403, 123);
            this.llbCentroCusto.Name = "llbCentroCusto";
            this.llbCentroCusto.Size = new System.Drawing.Size(46, 13);
            this.llbCentroCusto.TabIndex = 16;
            this.llbCentroCusto.Text = "C. Custo:";
            // 
            // lkpCentroCusto
            // 
            this.lkpCentroCusto.Location = new System.Drawing.Point(477, 120);
            this.lkpCentroCusto.Name = "lkpCentroCusto";
            this.lkpCentroCusto.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpCentroCusto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, ((DevExpress.XtraEditors.ImageLocation)(DevExpress.XtraEditors.ImageLocation.MiddleCenter)), ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject6, "", null, null, true)});
            this.lkpCentroCusto.Size = new System.Drawing.Size(296, 20);
            this.lkpCentroCusto.StyleController = this.styleController;
            this.lkpCentroCusto.TabIndex = 17;
            this.lkpCentroCusto.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCentroCusto_ButtonClick);
            this.lkpCentroCusto.Leave += new System.EventHandler(this.lkpCentroCusto_Leave);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(12, 149);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(29, 13);
            this.labelControl7.TabIndex = 18;
            this.labelControl7.Text = "Item :";
            // 
            // lkpItem
            // 
            this.lkpItem.Location = new System.Drawing.Point(90, 146);
            this.lkpItem.Name = "lkpItem";
            this.lkpItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, ((DevExpress.XtraEditors.ImageLocation)(DevExpress.XtraEditors.ImageLocation.MiddleCenter)), ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject7, "", null, null, true)});
            this.lkpItem.Size = new System.Drawing.Size(307, 20);
            this.lkpItem.StyleController = this.styleController;
            this.lkpItem.TabIndex = 19;
            this.lkpItem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpItem_ButtonClick);
            this.lkpItem.Leave += new System.EventHandler(this.lkpItem_Leave);
            // 
            // edtQuantidade
            // 
            this.edtQuantidade.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtQuantidade.Location = new System.Drawing.Point(90, 172);
            this.edtQuantidade.Name = "edtQuantidade";
            this.edtQuantidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, ((DevExpress.XtraEditors.ImageLocation)(DevExpress.XtraEditors.ImageLocation.MiddleCenter)), ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject8, "", null, null, true)});
            this.edtQuantidade.Properties.DisplayFormat.FormatString = "N02";
            this.edtQuantidade.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQuantidade.Properties.EditFormat.FormatString = "N02";
            this.edtQuantidade.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQuantidade.Properties.Mask.EditMask = "N02";
            this.edtQuantidade.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtQuantidade.Size = new System.Drawing.Size(115, 20);
            this.edtQuantidade.StyleController = this.styleController;
            this.edtQuantidade.TabIndex = 23;
            this.edtQuantidade.Leave += new System.EventHandler(this.edtQuantidade_Leave);
            // 
            // lblQuantidade
            // 
            this.lblQuantidade.Location = new System.Drawing.Point(12, 175);
            this.lblQuantidade.Name = "lblQuantidade";
            this.lblQuantidade.Size = new System.Drawing.Size(63, 13);
            this.lblQuantidade.TabIndex = 22;
            this.lblQuantidade.Text = "Quantidade :";
            // 
            // edtTotalGeral
            // 
            this.edtTotalGeral.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtTotalGeral.Enabled = false;
            this.edtTotalGeral.Location = new System.Drawing.Point(477, 172);
            this.edtTotalGeral.Name = "edtTotalGeral";
            this.edtTotalGeral.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, ((DevExpress.XtraEditors.ImageLocation)(DevExpress.XtraEditors.ImageLocation.MiddleCenter)), ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, "", null, null, true)});
            this.edtTotalGeral.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotalGeral.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalGeral.Properties.EditFormat.FormatString = "N02";
            this.edtTotalGeral.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalGeral.Properties.Mask.EditMask = "N02";
            this.edtTotalGeral.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtTotalGeral.Properties.ReadOnly = true;
            this.edtTotalGeral.Size = new System.Drawing.Size(115, 20);
            this.edtTotalGeral.StyleController = this.styleController;
            this.edtTotalGeral.TabIndex = 27;
            this.edtTotalGeral.TabStop = false;
            // 
            // edtValorUnitario
            // 
            this.edtValorUnitario.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtValorUnitario.Location = new System.Drawing.Point(282, 172);
            this.edtValorUnitario.Name = "edtValorUnitario";
            this.edtValorUnitario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, ((DevExpress.XtraEditors.ImageLocation)(DevExpress.XtraEditors.ImageLocation.MiddleCenter)), ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject10, "", null, null, true)});
            this.edtValorUnitario.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorUnitario.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorUnitario.Properties.EditFormat.FormatString = "N02";
            this.edtValorUnitario.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorUnitario.Properties.Mask.EditMask = "N02";
            this.edtValorUnitario.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtValorUnitario.Size = new System.Drawing.Size(115, 20);
            this.edtValorUnitario.StyleController = this.styleController;
            this.edtValorUnitario.TabIndex = 25;
            this.edtValorUnitario.Leave += new System.EventHandler(this.edtValorUnitario_Leave);
            // 
            // lblValor
            // 
            this.lblValor.Location = new System.Drawing.Point(245, 175);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(31, 13);
            this.lblValor.TabIndex = 24;
            this.lblValor.Text = "Valor :";
            // 
            // lblTotalGeral
            // 
            this.lblTotalGeral.Location = new System.Drawing.Point(403, 175);
            this.lblTotalGeral.Name = "lblTotalGeral";
            this.lblTotalGeral.Size = new System.Drawing.Size(59, 13);
            this.lblTotalGeral.TabIndex = 26;
            this.lblTotalGeral.Text = "Total Geral :";
            // 
            // edtStatus
            // 
            this.edtStatus.Location = new System.Drawing.Point(611, 42);
            this.edtStatus.Name = "edtStatus";
            this.edtStatus.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtStatus.Properties.MaxLength = 12;
            this.edtStatus.Properties.ReadOnly = true;
            this.edtStatus.Size = new System.Drawing.Size(162, 20);
            this.edtStatus.StyleController = this.styleController;
            this.edtStatus.TabIndex = 5;
            this.edtStatus.TabStop = false;
            // 
            // lkpPesConta
            // 
            this.lkpPesConta.Location = new System.Drawing.Point(477, 68);
            this.lkpPesConta.Name = "lkpPesConta";
            this.lkpPesConta.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpPesConta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, ((DevExpress.XtraEditors.ImageLocation)(DevExpress.XtraEditors.ImageLocation.MiddleCenter)), ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject11, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, ((DevExpress.XtraEditors.ImageLocation)(DevExpress.XtraEditors.ImageLocation.MiddleCenter)), ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject12, "", null, null, true)});
            this.lkpPesConta.Size = new System.Drawing.Size(115, 20);
            this.lkpPesConta.StyleController = this.styleController;
            this.lkpPesConta.TabIndex = 9;
            this.lkpPesConta.TabStop = false;
            this.lkpPesConta.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPesConta_ButtonClick);
            this.lkpPesConta.Leave += new System.EventHandler(this.lkpPesConta_Leave);
            // 
            // FormManEquipamentoServico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(782, 238);
            this.Controls.Add(this.lkpPesConta);
            this.Controls.Add(this.edtStatus);
            this.Controls.Add(this.lblTotalGeral);
            this.Controls.Add(this.edtTotalGeral);
            this.Controls.Add(this.edtValorUnitario);
            this.Controls.Add(this.lblValor);
            this.Controls.Add(this.edtQuantidade);
            this.Controls.Add(this.lblQuantidade);
            this.Controls.Add(this.lkpItem);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.llbCentroCusto);
            this.Controls.Add(this.lkpCentroCusto);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.lkpMotorista);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.lblTabela);
            this.Controls.Add(this.lkpTabela);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.cbbTipoServico);
            this.Controls.Add(this.lkpCliente);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.lblFilial);
            this.Controls.Add(this.lkpFilial);
            this.Controls.Add(this.lblData);
            this.Controls.Add(this.edtData);
            this.Controls.Add(this.lkpEquipamento);
            this.Controls.Add(this.labelControl1);
            this.Name = "FormManEquipamentoServico";
            this.Text = "Equipamento Atividade";
            this.Shown += new System.EventHandler(this.FormManEquipamentoServico_Shown);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.lkpEquipamento, 0);
            this.Controls.SetChildIndex(this.edtData, 0);
            this.Controls.SetChildIndex(this.lblData, 0);
            this.Controls.SetChildIndex(this.lkpFilial, 0);
            this.Controls.SetChildIndex(this.lblFilial, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.lkpCliente, 0);
            this.Controls.SetChildIndex(this.cbbTipoServico, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.lkpTabela, 0);
            this.Controls.SetChildIndex(this.lblTabela, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.lkpMotorista, 0);
            this.Controls.SetChildIndex(this.labelControl6, 0);
            this.Controls.SetChildIndex(this.lkpCentroCusto, 0);
            this.Controls.SetChildIndex(this.llbCentroCusto, 0);
            this.Controls.SetChildIndex(this.labelControl7, 0);
            this.Controls.SetChildIndex(this.lkpItem, 0);
            this.Controls.SetChildIndex(this.lblQuantidade, 0);
            this.Controls.SetChildIndex(this.edtQuantidade, 0);
            this.Controls.SetChildIndex(this.lblValor, 0);
            this.Controls.SetChildIndex(this.edtValorUnitario, 0);
            this.Controls.SetChildIndex(this.edtTotalGeral, 0);
            this.Controls.SetChildIndex(this.lblTotalGeral, 0);
            this.Controls.SetChildIndex(this.edtStatus, 0);
            this.Controls.SetChildIndex(this.lkpPesConta, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpEquipamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEquipamentoServico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTipoServico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTabela.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpMotorista.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCentroCusto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalGeral.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorUnitario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPesConta.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
