/*
 * Edits one temporary financial movement and the cost-centre allocations beneath it, on top of the
 * base maintenance form's load, validate and save cycle. The lookup editors are bound one way,
 * object to screen, and each Leave handler resolves the typed text into an entity and writes it
 * into the TempFinanceiroMovto held in bsTempMovto. The _handle fields remember the last resolved
 * selection, so defaults derived from it are applied only when it changes. Allocations can be
 * saved only once the movement exists in storage, so several paths insert it early through
 * setIncluirTempMov. Cancelling an insert after that point deletes it again in FormClosing.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Forms.Util.Lookup;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManFinTempMovimentos : FormMan
    {
        #region Atributos
        /// <summary>
        /// Allocation rows shown in the grid. Each change replaces the whole list by reloading it
        /// from storage, and ValidateBeforeSave sums its Valor values.
        /// </summary>
        private IList<TempFinanceiroMovtoRateio> _tempRateios;
        #endregion

        #region Campos
        /// <summary>
        /// Parent document supplied by the caller. It provides the default history, Data,
        /// PesHandle, Origem and TpDocHandle. Save, setIncluirTempMov and lkpHistorico_Leave read
        /// its members directly, so it must be assigned before they run.
        /// </summary>
        public TempFinanceiro _tempFin { get; set; }
        /// <summary>
        /// When true, a visible due date becomes mandatory, Valor is capped by _saldoDocumento
        /// unless _ehAcrescimo is set, the sequence number comes from the BLL and the abatement
        /// editor gets the first focus.
        /// </summary>
        public bool _abatimento = false;
        /// <summary>
        /// Switches the captions to the surcharge wording, hides chkGerar and picks the surcharge
        /// search form. In Save it also forces Tipo to "Documento".
        /// </summary>
        public bool _ehAcrescimo = false;
        /// <summary>
        /// Last resolved financial account handle, 0 when none. A different handle on Leave pulls
        /// in the linked accounting account.
        /// </summary>
        private int _handleContaFin;
        /// <summary>
        /// Last applied history handle. The complement text is rebuilt only when the resolved
        /// history differs from it.
        /// </summary>
        private int _handleHistorico;
        /// <summary>
        /// Last applied abatement type handle. The search button resets it to 0 so the same type's
        /// defaults are copied again.
        /// </summary>
        private int _handleAbatimento;
        /// <summary>
        /// Criterion resolved by lkpCriterio_Leave and read by the validity query in
        /// CalculaRateioCriterio.
        /// </summary>
        private LgCritrat _criterioRateio;
        /// <summary>
        /// Open balance of the parent document. A positive value pre-fills Valor on insert, and for
        /// abatements it is the upper limit checked in ValidateBeforeSave.
        /// </summary>
        public decimal _saldoDocumento;
        /// <summary>
        /// The stored movement instance. LoadKey and setIncluirTempMov set it, so in Insert mode it
        /// stays null until the first insert. Allocation reloads query by it.
        /// </summary>
        private TempFinanceiroMovto _tempMovto;
        #endregion

        #region Construtores
        /// <summary>
        /// Gives both binding sources typed placeholder objects so the bindings below can be
        /// created. LoadKey later replaces them when editing.
        /// </summary>
        public FormManFinTempMovimentos()
        {
            InitializeComponent();

            bsTempMovto.DataSource = new TempFinanceiroMovto();
            bsTempRateios.DataSource = new TempFinanceiroMovtoRateio();
            this._tempRateios = new List<TempFinanceiroMovtoRateio>();

            // Lookup editors use DataSourceUpdateMode.Never. Text only flows from the object to
            // the editor, and the Leave handlers write the resolved entity back.
            lkpAbatimento.DataBindings.Add("EditValue", bsTempMovto, "AbtHandle.Handle_Descricao", true, DataSourceUpdateMode.Never);
            edtAbtVencto.DataBindings.Add("EditValue", bsTempMovto, "AbtVencimento");

            lkpCtaFinanceira.DataBindings.Add("EditValue", bsTempMovto, "LgPctaHandleFin.Reduzido_Descricao", true, DataSourceUpdateMode.Never);
            lkpCtaContabil.DataBindings.Add("EditValue", bsTempMovto, "LgPctaHandle.Reduzido_Descricao", true, DataSourceUpdateMode.Never);

            // Value, check box, date and complement use the default two-way binding, which pushes
            // editor changes into the object on validation.
            edtValor.DataBindings.Add("EditValue", bsTempMovto, "Valor");
            chkGerar.DataBindings.Add("Checked", bsTempMovto, "DtEnquadVencto");

            lkpHistorico.DataBindings.Add("EditValue", bsTempMovto, "HisHandle.Historico_Descricao", true, DataSourceUpdateMode.Never);
            edtHisComplemento.DataBindings.Add("EditValue", bsTempMovto, "HisComplemento");
        }
        #endregion

        #region Métodos
        /// <summary>
        /// Loads the movement whose integer key was passed, makes it the bound object and loads its
        /// allocations. It then seeds the remembered handles from the loaded references, so leaving
        /// an untouched lookup does not reapply defaults.
        /// </summary>
        protected override void LoadKey(object value)
        {
            _tempMovto = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<TempFinanceiroMovto>((int)value);
            this.bsTempMovto.DataSource = _tempMovto;

            _tempRateios = new FinanceiroBLL().ListTempMovimentosRateioPorMovimento(this._tempMovto);
            // On a null result the allocation source keeps whatever it held before.
            if (this._tempRateios != null)
                this.bsTempRateios.DataSource = this._tempRateios;

            // A missing reference is stored as 0, which matches no real handle.
            _handleContaFin = this._tempMovto.LgPctaHandleFin != null ? this._tempMovto.LgPctaHandleFin.Handle : 0;
            _handleHistorico = this._tempMovto.HisHandle != null ? this._tempMovto.HisHandle.Handle : 0;
            _handleAbatimento = this._tempMovto.AbtHandle != null ? this._tempMovto.AbtHandle.Handle : 0;
        }
        #endregion

        #region Eventos

        /// <summary>
        /// On first display in Insert mode it copies the parent's history and complement and the
        /// open balance into the new movement. It sets both the object and the editor text, because
        /// the lookup bindings never write back. It then adapts the layout to surcharge or
        /// abatement mode and picks the initial focus.
        /// </summary>
        private void FormManFinTempMovimentos_Shown(object sender, EventArgs e)
        {
            if (this.Operation == OperationForm.Insert)
            {
                if (_tempFin != null)
                {
                    if (_tempFin.HisHandle != null)
                    {
                        (bsTempMovto.DataSource as TempFinanceiroMovto).HisHandle = _tempFin.HisHandle;
                        (bsTempMovto.DataSource as TempFinanceiroMovto).HisComplemento = _tempFin.HisComplemento;

                        this.lkpHistorico.Text = _tempFin.HisHandle.Historico_Descricao;
                        this.edtHisComplemento.Text = _tempFin.HisComplemento;
                    }
                }

                // Only a positive balance is copied. Zero or negative leaves Valor as it was.
                if (_saldoDocumento > 0)
                {
                    (bsTempMovto.DataSource as TempFinanceiroMovto).Valor = this._saldoDocumento;
                    this.edtValor.EditValue = _saldoDocumento;
                }
            }

            // Runs before focusing so the due date editor's read-only state matches the loaded
            // abatement type.
            AtualizarLayoutAbatimento();

            // The box is unchecked before being hidden, so a hidden box cannot keep a checked
            // value bound to DtEnquadVencto.
            if (_ehAcrescimo)
            {
                this.Text = "Acréscimo";
                this.lblAbatimento.Text = "Acréscimo:";
                this.chkGerar.Checked = false;
                this.chkGerar.Visible = false;
            }

            // Editing an existing abatement starts on the abatement editor as well, not only when
            // the caller set _abatimento.
            if (_abatimento || (bsTempMovto.DataSource as TempFinanceiroMovto).AbtHandle != null)
                lkpAbatimento.Focus();
            else
                lkpCtaFinanceira.Focus();
        }
        
        /// <summary>
        /// Runs the checks in a fixed order, and the first failure shows its message and returns
        /// false. The BLL duplicate check comes first, then the two required accounts, the
        /// allocation total, the due date and the balance cap.
        /// </summary>
        protected override bool ValidateBeforeSave()
        {
            // An empty or null list gives 0, which skips the allocation total rule below.
            decimal totalRateios = this._tempRateios != null && this._tempRateios.Count > 0 ? this._tempRateios.Select(p => p.Valor).Sum() : 0;

            if (new FinanceiroBLL().ValidaInclusaoTempFinanceiroMovto(((bsTempMovto.DataSource as TempFinanceiroMovto)), _tempFin, ((bsTempMovto.DataSource as TempFinanceiroMovto)).Handle))
            {
                ControlMessage.ShowMessage(ResourceMessage.EnquandramentoContaExistente);
                return false;
            }

            // Only the editor text is checked, so typed text that never resolved to an account
            // still passes here.
            if (string.IsNullOrEmpty(this.lkpCtaContabil.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Conta Contábil"));
                if (this.lkpCtaContabil.CanFocus)
                    this.lkpCtaContabil.Focus();

                return false;
            }

            if (string.IsNullOrEmpty(this.lkpCtaFinanceira.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Conta Financeira"));
                if (this.lkpCtaFinanceira.CanFocus)
                    this.lkpCtaFinanceira.Focus();

                return false;
            }

            // Applies only when allocations exist. For example, allocations 60 and 40 pass for a
            // Valor of 100, but 60 and 30 fail with both totals shown.
            if (totalRateios > 0 && totalRateios != (bsTempMovto.DataSource as TempFinanceiroMovto).Valor)
            {
                ControlMessage.ShowMessage("O Total dos Rateios não pode ser diferente do Valor do Enquadramento." + "\n" +
                                  "Total Rateios = " + totalRateios.ToString("N2") + "\n" +
                                  "Valor Enquadramento = " + (bsTempMovto.DataSource as TempFinanceiroMovto).Valor.ToString("N2"));
                return false;
            }

            // TabStop is true only when AtualizarLayoutAbatimento found an abatement type with
            // GerarDocto == 1, so the due date is required only then.
            if (this._abatimento && this.edtAbtVencto.TabStop && string.IsNullOrEmpty(this.edtAbtVencto.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Vencimento"));
                if (this.edtAbtVencto.CanFocus)
                    this.edtAbtVencto.Focus();

                return false;
            }

            // With a balance of 500, an abatement of 600 is rejected. Surcharges are never capped.
            if (_abatimento && !_ehAcrescimo && (bsTempMovto.DataSource as TempFinanceiroMovto).Valor > this._saldoDocumento)
            {
                ControlMessage.ShowMessage("O Valor do Abatimento não pode ser maior que o Saldo do Documento." + "\n" +
                                  "Saldo = " + this._saldoDocumento.ToString("N2"));
                return false;
            }

            return true;
        }
        
        /// <summary>
        /// Copies Data and PesHandle from the parent and derives Tipo. It then inserts or updates
        /// depending on whether the movement already has a handle. Allocation maintenance may
        /// already have inserted it, so an insert often ends in the update branch.
        /// </summary>
        protected override bool Save()
        {
            new EntityManagerBLL().Clear();

            (bsTempMovto.DataSource as TempFinanceiroMovto).Data = this._tempFin.Data;
            (bsTempMovto.DataSource as TempFinanceiroMovto).PesHandle = this._tempFin.PesHandle;

            // Tipo becomes "Abatimento" only when the flag is set or abatement text is present and
            // the form is not in surcharge mode. Every other case is "Documento".
            if (this._abatimento || !string.IsNullOrEmpty(this.lkpAbatimento.Text))
                (bsTempMovto.DataSource as TempFinanceiroMovto).Tipo = !this._ehAcrescimo ? "Abatimento" : "Documento";
            else
                (bsTempMovto.DataSource as TempFinanceiroMovto).Tipo = "Documento";

            // Handle 0 means the movement was never written. setIncluirTempMov assigns the handle
            // and inserts it.
            if ((bsTempMovto.DataSource as TempFinanceiroMovto).Handle == 0)
                setIncluirTempMov();
            else
                new EntityManagerBLL().UpdateAutoTransaction(bsTempMovto.DataSource as TempFinanceiroMovto, ((TempFinanceiroMovto)bsTempMovto.DataSource).Handle);

            return true;
        }
        
        /// <summary>
        /// The ellipsis opens the account search limited to the PlnHandleFin chart and puts the
        /// chosen reduced code in the text. Focusing the editor lets lkpCtaFinanceira_Leave resolve
        /// the code into an account when focus moves on. Delete clears both the editor and the
        /// bound account.
        /// </summary>
        private void lkpCtaFinanceira_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                FormPesLgPlanoContas fpesPlanoCtas = new FormPesLgPlanoContas();
                fpesPlanoCtas.handlePlano = GlobalConfig.Config.PlnHandleFin;
                fpesPlanoCtas.ShowDialog();
                // A cancelled search yields null, which empties the text.
                var codigoCtaFin = fpesPlanoCtas.donotlookup ? null : fpesPlanoCtas.GetValueSelectedByFieldName("nreduzido");
                fpesPlanoCtas.Dispose();
                this.lkpCtaFinanceira.Text = codigoCtaFin != null ? codigoCtaFin.ToString() : "";
                this.lkpCtaFinanceira.Focus();
            }
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                this.lkpCtaFinanceira.EditValue = null;
                ((TempFinanceiroMovto)this.bsTempMovto.Current).LgPctaHandleFin = null;
            }
        }

        /// <summary>
        /// Same flow as the financial account, but the search is limited to the PlnHandle chart and
        /// resolution happens in lkpCtaContabil_Leave.
        /// </summary>
        private void lkpCtaContabil_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                FormPesLgPlanoContas fpesPlanoCtas = new FormPesLgPlanoContas();
                fpesPlanoCtas.handlePlano = GlobalConfig.Config.PlnHandle;
                fpesPlanoCtas.ShowDialog();
                var codigoConta = fpesPlanoCtas.donotlookup ? null : fpesPlanoCtas.GetValueSelectedByFieldName("nreduzido");
                fpesPlanoCtas.Dispose();
                this.lkpCtaContabil.Text = codigoConta != null ? codigoConta.ToString() : "";
                this.lkpCtaContabil.Focus();
            }
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                this.lkpCtaContabil.EditValue = null;
                ((TempFinanceiroMovto)this.bsTempMovto.Current).LgPctaHandle = null;
            }
        }

        /// <summary>
        /// The search writes the chosen history code into the text only when something was picked.
        /// lkpHistorico_Leave then resolves it and rebuilds the complement.
        /// </summary>
        private void lkpHistorico_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesHistorico fpesHistorico = new FormPesHistorico())
                {
                    fpesHistorico.ShowDialog();
                    var codigoHistorico = fpesHistorico.donotlookup ? null : fpesHistorico.GetValueSelectedByFieldName("ncdhistorico");
                    if (codigoHistorico != null)
                        this.lkpHistorico.Text = codigoHistorico != null ? codigoHistorico.ToString() : "";
                }
                this.lkpHistorico.Focus();
            }
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                this.lkpHistorico.EditValue = null;
                (bsTempMovto.DataSource as TempFinanceiroMovto).HisHandle = null;
            }
        }
        
        /// <summary>
        /// The search form depends on _ehAcrescimo. After a pick, _handleAbatimento is reset to 0
        /// so that lkpAbatimento_Leave copies the type's defaults even if the same type is chosen
        /// again.
        /// </summary>
        private void lkpAbatimento_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                if (!this._ehAcrescimo)
                {
                    using (FormPesTipoAbatimento fpesTipoAbatimento = new FormPesTipoAbatimento())
                    {
                        fpesTipoAbatimento.ShowDialog();
                        var handle = fpesTipoAbatimento.donotlookup ? null : fpesTipoAbatimento.GetValueSelectedByFieldName("handle");
                        if (handle != null)
                        {
                            this.lkpAbatimento.Text = handle != null ? handle.ToString() : string.Empty;
                            _handleAbatimento = 0;
                        }
                    }
                }
                else
                {
                    using (FormPesTipoAbatimentoAcrescimo fpesTipoAbatimentoAcrescimo = new FormPesTipoAbatimentoAcrescimo())
                    {
                        fpesTipoAbatimentoAcrescimo.ShowDialog();
                        var handle = fpesTipoAbatimentoAcrescimo.donotlookup ? null : fpesTipoAbatimentoAcrescimo.GetValueSelectedByFieldName("handle");
                        if (handle != null)
                        {
                            this.lkpAbatimento.Text = handle != null ? handle.ToString() : string.Empty;
                            _handleAbatimento = 0;
                        }
                    }
                }
                this.lkpAbatimento.Focus();
            }
            // Only AbtHandle is cleared here. The other abatement fields are reset by
            // lkpAbatimento_Leave when its lookup yields null.
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                this.lkpAbatimento.EditValue = null;
                (bsTempMovto.DataSource as TempFinanceiroMovto).AbtHandle = null;
            }
        }

        /// <summary>
        /// Works only while the editor is enabled and writable. An account of type "A" is accepted
        /// and written into the movement. Type "T" is refused with a message and the focus is put
        /// back. A null result or any other type assigns nothing.
        /// </summary>
        private void lkpCtaFinanceira_Leave(object sender, EventArgs e)
        {
            if (this.lkpCtaFinanceira.Enabled && !this.lkpCtaFinanceira.Properties.ReadOnly)
            {
                LgPlanoctas conta = new LookupPlanoCtas().LookupContasReduzidoDescricaoSomenteAnaliticas<LgPlanoctas>(this.lkpCtaFinanceira, "Reduzido_Descricao", GlobalConfig.Config.PlnHandleFin);

                if (conta != null && conta.CTpConta == "A")
                {
                    this.lkpCtaFinanceira.Text = conta.Reduzido_Descricao;

                    TempFinanceiroMovto tempMovto = ((TempFinanceiroMovto)this.bsTempMovto.DataSource);
                    tempMovto.LgPctaHandleFin = conta;

                    // The linked accounting account is pulled in only when the financial account
                    // changed. Leaving an unchanged account keeps an accounting account chosen by
                    // hand.
                    if (conta.Handle != _handleContaFin)
                    {
                        LgPlanoctas contaContabil = new LgPlanosBLL().getContaContabilPorContaFinanceira(conta);
                        if (contaContabil != null)
                        {
                            this.lkpCtaContabil.Text = contaContabil.Reduzido_Descricao;
                            tempMovto.LgPctaHandle = contaContabil;
                        }
                    }
                }
                else if (conta != null && conta.CTpConta == "T")
                {
                    ControlMessage.ShowMessage(ResourceMessage.NaoSeraPermitidoLancamentoCtaTitulo);
                    if (this.lkpCtaFinanceira.CanFocus)
                        this.lkpCtaFinanceira.Focus();
                }

                // Stored whatever the account type was, with null giving 0. That is the baseline
                // for the next comparison.
                _handleContaFin = conta != null ? conta.Handle : 0;
            }
        }

        /// <summary>
        /// Resolves the accounting account under the same "A"/"T" rule as the financial one. It
        /// then fills the criterion editor from the account's criterion and runs the criterion
        /// handler immediately.
        /// </summary>
        private void lkpCtaContabil_Leave(object sender, EventArgs e)
        {
            if (this.lkpCtaContabil.Enabled && !this.lkpCtaContabil.Properties.ReadOnly)
            {
                var conta = new LookupPlanoCtas().LookupContasReduzidoDescricaoSomenteAnaliticas<LgPlanoctas>(this.lkpCtaContabil, "Reduzido_Descricao", GlobalConfig.Config.PlnHandle);

                if (conta != null && conta.CTpConta == "A")
                {
                    this.lkpCtaContabil.Text = conta.Reduzido_Descricao;

                    TempFinanceiroMovto tempMovto = ((TempFinanceiroMovto)this.bsTempMovto.DataSource);
                    tempMovto.LgPctaHandle = conta;
                }
                else if (conta != null && conta.CTpConta == "T")
                {
                    ControlMessage.ShowMessage(ResourceMessage.NaoSeraPermitidoLancamentoCtaTitulo);
                    if (this.lkpCtaContabil.CanFocus)
                        this.lkpCtaContabil.Focus();
                }

                // For example, an account whose criterion code is 5 puts "5" in the criterion
                // editor. With no criterion the text is empty, and lkpCriterio_Leave does nothing.
                this.lkpCriterio.Text = conta == null || conta.CrtHandle == null ? "" : conta.CrtHandle.NcdCriterio.ToString();
                lkpCriterio_Leave(null, null);
            }
        }

        /// <summary>
        /// Unlike the other lookups this one has no Enabled or ReadOnly guard. A newly resolved
        /// history replaces the user's complement with one built from the parent document's person,
        /// note, document type, document number, month and year of Data, and bank.
        /// </summary>
        private void lkpHistorico_Leave(object sender, EventArgs e)
        {
            var historico = new LookupHistoricos().LookupHistoricoCodigoDescricao<Historicos>(this.lkpHistorico, "Historico_Descricao");

            if (historico != null && historico.Handle != _handleHistorico)
            {
                (bsTempMovto.DataSource as TempFinanceiroMovto).HisHandle = historico;
                this.lkpHistorico.Text = historico.Historico_Descricao;

                // A person with Tipo "F" contributes Apelido, others Fantasia. Substring(3) drops
                // the first three characters of the short date, so a dd/MM/yyyy format leaves only
                // MM/yyyy.
                this.edtHisComplemento.Text = ControlComplementoHistorico.ComplementarHistorico(
                    historico.CdescHistorico,
                    _tempFin.PesHandle != null ? _tempFin.PesHandle.Nome : "",
                    _tempFin.PesHandle == null ? "" : (_tempFin.PesHandle.Tipo == "F" ? _tempFin.PesHandle.Apelido : _tempFin.PesHandle.Fantasia),
                    _tempFin.NotaNumero, "",
                    _tempFin.TpDocHandle != null ? _tempFin.TpDocHandle.Descricao : "",
                    "",
                    _tempFin.Documento,
                    "", "",
                    _tempFin.Data.HasValue ? _tempFin.Data.Value.ToShortDateString().Substring(3) : "",
                    _tempFin.BanHandle != null ? _tempFin.BanHandle.Nome : "",
                    "", "");

                _handleHistorico = historico.Handle;
            }
        }

        /// <summary>
        /// A null lookup clears every abatement field. A different type copies its accounts,
        /// history, document flags and person account into the movement and shows them in the
        /// editors. The due date editor and layout are refreshed on every pass, changed or not.
        /// </summary>
        private void lkpAbatimento_Leave(object sender, EventArgs e)
        {
            if (this.lkpAbatimento.Enabled && !this.lkpAbatimento.Properties.ReadOnly)
            {
                var abatimento = new LookupTipoAbatimento().LookupTipoAbatimentoHandleDescricao<TipoAbatimento>(this.lkpAbatimento, "Handle_Descricao");

                if (abatimento == null)
                {
                    (bsTempMovto.DataSource as TempFinanceiroMovto).AbtHandle = null;
                    (bsTempMovto.DataSource as TempFinanceiroMovto).AbtHisHandle = null;
                    (bsTempMovto.DataSource as TempFinanceiroMovto).AbtGerarDocto = false;
                    (bsTempMovto.DataSource as TempFinanceiroMovto).AbtTpDocHandle = null;
                    (bsTempMovto.DataSource as TempFinanceiroMovto).AbtLgPctaHandlePessoa = null;
                    (bsTempMovto.DataSource as TempFinanceiroMovto).AbtVencimento = null;
                    (bsTempMovto.DataSource as TempFinanceiroMovto).AbtHisComplemento = "";
                }

                else if (abatimento != null && abatimento.Handle != _handleAbatimento)
                {
                    (bsTempMovto.DataSource as TempFinanceiroMovto).AbtHandle = abatimento;
                    this.lkpAbatimento.Text = abatimento.Handle_Descricao;

                    (bsTempMovto.DataSource as TempFinanceiroMovto).LgPctaHandleFin = abatimento.LgPctaHandleFin;
                    this.lkpCtaFinanceira.Text = abatimento.LgPctaHandleFin != null ? abatimento.LgPctaHandleFin.Reduzido_Descricao : "";
                    (bsTempMovto.DataSource as TempFinanceiroMovto).LgPctaHandle = abatimento.LgPctaHandle;
                    this.lkpCtaContabil.Text = abatimento.LgPctaHandle != null ? abatimento.LgPctaHandle.Reduzido_Descricao : "";
                    (bsTempMovto.DataSource as TempFinanceiroMovto).HisHandle = abatimento.HisHandle;
                    this.lkpHistorico.Text = abatimento.HisHandle != null ? abatimento.HisHandle.Historico_Descricao : "";
                    (bsTempMovto.DataSource as TempFinanceiroMovto).AbtHisHandle = abatimento.HisHandle;

                    (bsTempMovto.DataSource as TempFinanceiroMovto).AbtGerarDocto = abatimento.GerarDocto == 1;
                    (bsTempMovto.DataSource as TempFinanceiroMovto).AbtTpDocHandle = abatimento.TpdocHandle;
                    (bsTempMovto.DataSource as TempFinanceiroMovto).AbtLgPctaHandlePessoa = abatimento.LgPctaHandlePessoa;

                    // A type that generates a document gets today's date without time as its due
                    // date. Other types get no date.
                    if (abatimento.GerarDocto == 1)
                        (bsTempMovto.DataSource as TempFinanceiroMovto).AbtVencimento = DateTimeUtil.RemoveHoras(DateTime.Now);
                    else
                        (bsTempMovto.DataSource as TempFinanceiroMovto).AbtVencimento = null;

                    // For example, prefix "X" with history description "Y" gives "X Y". With no
                    // prefix it is just "Y".
                    string tipoDescricao = !string.IsNullOrEmpty(abatimento.PrefixoHistorico) ? abatimento.PrefixoHistorico + " " : "";
                    (bsTempMovto.DataSource as TempFinanceiroMovto).AbtHisComplemento = tipoDescricao + (abatimento.HisHandle != null ? abatimento.HisHandle.CdescHistorico : "");

                    _handleAbatimento = abatimento.Handle;
                }
                // Copied by hand because the date binding only refreshes the editor when the
                // object notifies it.
                this.edtAbtVencto.EditValue = (bsTempMovto.DataSource as TempFinanceiroMovto).AbtVencimento;
                AtualizarLayoutAbatimento();
            }
        }

        private void btnIncluirRateios_Click(object sender, EventArgs e)
        {
            try
            {
                this.ExecutarManutencaoRateios(OperationForm.Insert);
            }
            catch (Exception f)
            {
                throw f;
            }
        }

        /// <summary>
        /// Editing needs at least one allocation and a focused row, since ExecutarManutencaoRateios
        /// opens the focused row.
        /// </summary>
        private void btnAlterarRateios_Click(object sender, EventArgs e)
        {
            if (this._tempRateios.Count > 0 && ((TempFinanceiroMovtoRateio)this.grdvwTempRateios.GetFocusedRow()) != null)
                this.ExecutarManutencaoRateios(OperationForm.Update);
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Asks for confirmation, then deletes a stored row (Handle &gt; 0) at once rather than
        /// waiting for Save. It removes the row from the bound list and rebinds the grid. The focus
        /// stays at the same index, or moves back one if the last row went. With 3 rows and index 2
        /// deleted, 2 rows remain, so focus goes to index 1.
        /// </summary>
        private void btnExcluirRateios_Click(object sender, EventArgs e)
        {
            if (this._tempRateios.Count > 0 && this.bsTempRateios.Current != null)
            {
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaExclusaoRegistro))
                {
                    var posicao = this.grdvwTempRateios.FocusedRowHandle;
                    if ((bsTempRateios.Current as TempFinanceiroMovtoRateio).Handle > 0)
                    {
                        new EntityManagerBLL().Clear();
                        new EntityManagerBLL().DeleteAutoTransaction(this.bsTempRateios.Current);
                    }
                    this.bsTempRateios.RemoveCurrent();
                    this.AtualizarGridTempRateios();
                    if (this.grdvwTempRateios.DataRowCount > posicao) grid_setPosicionarRegistroNoGrid(this.grdvwTempRateios, posicao, "", 0);
                    else grid_setPosicionarRegistroNoGrid(this.grdvwTempRateios, posicao - 1, "", 0);
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Opens the allocation dialog for the movement and, on OK, reloads the list from storage
        /// and focuses the saved row by handle. The movement is inserted first if it has no handle,
        /// because allocations reference it. That is also why a later cancel triggers the delete
        /// prompt in FormClosing.
        /// </summary>
        private DialogResult ExecutarManutencaoRateios(OperationForm op = OperationForm.None)
        {
            DialogResult result;
            TempFinanceiroMovtoRateio registro;
            decimal saldoLancar = 0;

            if ((bsTempMovto.DataSource as TempFinanceiroMovto).Handle == 0)
                setIncluirTempMov();

            if (op == OperationForm.Insert)
            {
                registro = new TempFinanceiroMovtoRateio();
                // Remaining amount offered to a new row. For example, a Valor of 100 with 70
                // already allocated offers 30.
                saldoLancar = (bsTempMovto.DataSource as TempFinanceiroMovto).Valor - FinanceiroBLL.getTotalRateios(this._tempRateios);
            }
            else
            {
                // Update reads the focused grid row, which btnAlterarRateios_Click checks for
                // before calling.
                registro = ((TempFinanceiroMovtoRateio)this.grdvwTempRateios.GetFocusedRow());
            }

            FormManFinTempRateios fmanTempRateios = new FormManFinTempRateios()
            {
                tempMovto = bsTempMovto.DataSource as TempFinanceiroMovto,
                KeyValue = registro.Handle > 0 ? (object)registro.Handle : null,
                saldoLancar = saldoLancar,
                Operation = op
            };

            try
            {
                fmanTempRateios.ShowDialog();
                result = fmanTempRateios.DialogResult;
                if (result == DialogResult.OK)
                {
                    this._tempRateios = new FinanceiroBLL().ListTempMovimentosRateioPorMovimento(bsTempMovto.DataSource as TempFinanceiroMovto);
                    this.AtualizarGridTempRateios();
                    grid_setPosicionarRegistroNoGrid(grdvwTempRateios, 0, "Handle", fmanTempRateios.KeyValue);
                }
            }
            finally
            {
                // The dialog is disposed even if showing it throws.
                fmanTempRateios.Dispose();
            }

            return result;
        }

        /// <summary>
        /// Each source is set to null before being reassigned, so binding to the replaced list
        /// always rebuilds the rows.
        /// </summary>
        private void AtualizarGridTempRateios()
        {
            this.bsTempRateios.DataSource = null;
            this.bsTempRateios.DataSource = this._tempRateios;

            this.grdTempRateios.DataSource = null;
            this.grdTempRateios.DataSource = this.bsTempRateios;
        }

        /// <summary>
        /// The due date is editable and tabbable only for an abatement type with GerarDocto == 1.
        /// ValidateBeforeSave uses the TabStop value to decide whether the date is required.
        /// </summary>
        private void AtualizarLayoutAbatimento()
        {
            if ((bsTempMovto.DataSource as TempFinanceiroMovto).AbtHandle != null && (bsTempMovto.DataSource as TempFinanceiroMovto).AbtHandle.GerarDocto == 1)
            {
                this.edtAbtVencto.Properties.ReadOnly = false;
                this.edtAbtVencto.TabStop = true;
            }
            else
            {
                this.edtAbtVencto.Properties.ReadOnly = true;
                this.edtAbtVencto.TabStop = false;
            }
        }

        /// <summary>
        /// Gives the movement a new handle, fills its fixed defaults from the parent and inserts
        /// it. Abatements take the next sequence from the BLL, and all others use 1. If anything
        /// fails, the handle goes back to 0 so later code still sees it as not inserted, and the
        /// exception is rethrown.
        /// </summary>
        private void setIncluirTempMov()
        {
            try
            {
                (bsTempMovto.DataSource as TempFinanceiroMovto).Handle = new HandleBLL().GeraHandle("TempFINANCEIRO_MOVTO", 1);
                (bsTempMovto.DataSource as TempFinanceiroMovto).FinHandle = this._tempFin;
                (bsTempMovto.DataSource as TempFinanceiroMovto).Origem = this._tempFin.Origem;
                (bsTempMovto.DataSource as TempFinanceiroMovto).TpDocHandle = this._tempFin.TpDocHandle;
                (bsTempMovto.DataSource as TempFinanceiroMovto).NaoContabiliza = false;
                (bsTempMovto.DataSource as TempFinanceiroMovto).Partida = "Dobrada";
                (bsTempMovto.DataSource as TempFinanceiroMovto).Sequencia = this._abatimento ? new FinanceiroBLL().getProximaSequenciaTempMovimentos(this._tempFin) : (short)1;
                (bsTempMovto.DataSource as TempFinanceiroMovto).Operacao = new FinanceiroBLL().getOperacaoPorCodigo(1);

                new EntityManagerBLL().InsertAutoTransaction(bsTempMovto.DataSource as TempFinanceiroMovto);
                // Keeps _tempMovto pointing at the inserted object so allocation queries find it.
                _tempMovto = bsTempMovto.DataSource as TempFinanceiroMovto;
            }
            catch (Exception)
            {
                (bsTempMovto.DataSource as TempFinanceiroMovto).Handle = 0;
                throw;
            }
        }

        /// <summary>
        /// Runs only when the close was not already cancelled. For an insert that already wrote the
        /// movement and is closing with Cancel, it asks with No as the default. Yes deletes the
        /// movement and closes, while No keeps the form open. Edit-mode cancels never delete.
        /// </summary>
        private void FormManFinTempMovimentos_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!e.Cancel)
            {
                if (this.DialogResult == DialogResult.Cancel && this.Operation == OperationForm.Insert && ((TempFinanceiroMovto)bsTempMovto.DataSource).Handle > 0)
                {
                    if (ControlMessage.ShowMessageConfirmationDefaultNo("Deseja realmente cancelar a inclusão do Enquandramento ?"))
                    {
                        this.ExcluirTempMov();
                        e.Cancel = false;
                    }
                    else
                        e.Cancel = true;
                }
                else
                    e.Cancel = false;
            }
        }
        
        private void ExcluirTempMov()
        {
            new EntityManagerBLL().Clear();
            new EntityManagerBLL().DeleteAutoTransaction(bsTempMovto.DataSource as TempFinanceiroMovto);
        }
        
        /// <summary>
        /// Writes a parsed DateTime straight into the movement. A null or any other value type
        /// leaves the previous due date in place.
        /// </summary>
        private void edtAbtVencto_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
            {
                (bsTempMovto.DataSource as TempFinanceiroMovto).AbtVencimento = (DateTime)e.Value;
            }
        }
        #endregion

        /// <summary>
        /// Runs only for non-empty text in a writable editor. It resolves the criterion, replaces
        /// the text with its code and description (or empty), stores it and recalculates the
        /// allocations.
        /// </summary>
        private void lkpCriterio_Leave(object sender, EventArgs e)
        {
            if (lkpCriterio.Enabled && !lkpCriterio.Properties.ReadOnly && lkpCriterio.Text != "")
            {
                LgCritrat _crit = LookupLgCritRat.LookupCriterioRateio<LgCritrat>(lkpCriterio, "Codigo_Descricao");
                lkpCriterio.Text = _crit != null ? _crit.Codigo_Descricao : "";

                _criterioRateio = _crit;

                CalculaRateioCriterio();
            }
        }

        /// <summary>
        /// The search only writes the chosen criterion code. lkpCriterio_Leave resolves it after
        /// the focus moves on.
        /// </summary>
        private void lkpCriterio_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesLgCritRat fpesCritRat = new FormPesLgCritRat())
                {
                    fpesCritRat.ShowDialog();
                    object valor = fpesCritRat.donotlookup ? null : fpesCritRat.GetValueSelectedByFieldName("ncdcriterio");
                    if (valor != null)
                        lkpCriterio.Text = valor != null ? valor.ToString() : "";
                }
                lkpCriterio.Focus();
            }
        }

        /// <summary>
        /// Inside one managerBll transaction, it looks for a validity range of the criterion that
        /// covers today, both ends inclusive. If it finds one and the user confirms, it replaces
        /// the movement's allocations with one row per cost centre of that range, split by weight.
        /// The list is reloaded and the grid refreshed whether or not anything changed. Any
        /// exception rolls the transaction back and shows the error.
        /// </summary>
        private void CalculaRateioCriterio()
        {
            try
            {
                managerBll.BeginTransaction();

                DateTime hoje = DateTime.Today;

                List<LgCrtvig> lstVigencias = managerBll.Consultar<LgCrtvig>(c => c.CrtHandle == this._criterioRateio).ToList();

                // With no range covering today, the editor state is left alone and only the reload
                // below runs.
                if (lstVigencias.Any(v => v.DdtIni <= hoje && v.DdtFim >= hoje))
                {
                    //Habilita o botao para utilizar o Criterio de Rateio
                    this.lkpCriterio.Properties.Buttons[1].Enabled = true;
                    this.lkpCriterio.Properties.ReadOnly = false;
                    this.lkpCriterio.TabStop = true;

                    // If several ranges cover today, the first one returned is used.
                    LgCrtvig vigenciaCorrente = lstVigencias.FirstOrDefault(v => v.DdtIni <= hoje && v.DdtFim >= hoje);
                    List<LgCrtcentcust> lstCentrosCus = managerBll.Consultar<LgCrtcentcust>(c => c.VigHandle == vigenciaCorrente).ToList();

                    if (lstCentrosCus.Any())
                    {
                        this._tempRateios = new FinanceiroBLL().ListTempMovimentosRateioPorMovimento(this._tempMovto);//garantir q carreguei os rateios do enq antes de validar

                        if (this._tempRateios == null || (this._tempRateios != null && this._tempRateios.Any()))
                        {
                            if (ControlMessage.ShowMessageConfirmation("Deseja calcaular Rateios? O sistema vai deletar os rateios existentes e lançar os novos!"))
                            {
                                if (((TempFinanceiroMovto)this.bsTempMovto.DataSource).Handle == 0)
                                {
                                    this.setIncluirTempMov();
                                }

                                //Exclui Rateios existentes
                                if (_tempRateios != null)
                                {
                                    foreach (var rat in this._tempRateios)
                                    {
                                        managerBll.Delete(rat);
                                    }
                                }

                                //Inclui Rateios na tabela intermediária de rateios
                                decimal valorRateado = 0;
                                TempFinanceiroMovtoRateio registroDiferenca = null;

                                // A zero total weight makes the decimal division below throw, and
                                // the catch block rolls back.
                                decimal somatoriaPesos = lstCentrosCus.Sum(s => s.Npeso);
                                // Reads the editor's current value rather than the bound object,
                                // so an amount typed but not yet pushed to the object is the one
                                // that gets split.
                                decimal totalValor = Convert.ToDecimal(this.edtValor.EditValue);

                                foreach (var s in lstCentrosCus)
                                {
                                    TempFinanceiroMovtoRateio rateio = new TempFinanceiroMovtoRateio();
                                    rateio.Handle = new HandleBLL().GeraHandle("TempFINANCEIRO_MOVTO_RATEIO", 1);
                                    rateio.MovHandle = this._tempMovto;
                                    rateio.LgCcHandle = s.CtoHandle;
                                    // Each share is Valor divided by the weight total, times the
                                    // centre's weight, rounded to two decimals with the default
                                    // banker's rounding. For example, 100 over weights 1, 1 and 1
                                    // gives 33.33 each.
                                    rateio.Valor = Math.Round((totalValor / somatoriaPesos) * (s.Npeso), 2);

                                    managerBll.InsertAutoTransaction(rateio);

                                    valorRateado += rateio.Valor;
                                    registroDiferenca = rateio;
                                }

                                // The rounding remainder goes to the last row inserted. In the
                                // example, 100 minus 99.99 leaves 0.01, so that row becomes 33.34.
                                // For 0.02 over three equal weights each row gets 0.01, and the
                                // remainder of -0.01 brings the last row to 0.00.
                                decimal diferenca = totalValor - valorRateado;
                                if (registroDiferenca != null && diferenca != 0)
                                {
                                    //Acerta a diferença no registro mais recente
                                    registroDiferenca.Valor += diferenca;
                                    managerBll.UpdateAutoTransaction(registroDiferenca, registroDiferenca.Handle);
                                }
                            }
                        }
                    }
                }

                // Reloaded even when no recalculation happened, so the grid always matches
                // storage.
                this._tempRateios = new FinanceiroBLL().ListTempMovimentosRateioPorMovimento(this._tempMovto);//garantir q carreguei os rateios do enq antes de validar
                this.AtualizarGridTempRateios();

                managerBll.CommitTransaction();
            }
            catch (Exception ex)
            {
                managerBll.RollBackTransaction();
                ControlMessage.ShowMessageError(Funcoes.TratarException(ex, 999).ToString());
            }
        }
    }
}
