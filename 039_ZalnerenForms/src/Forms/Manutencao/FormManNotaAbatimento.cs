/*
 * Edits one NotaAbatimento record that belongs to the Notas held in nota. The constructor binds
 * every editor to bsNotaAbatimento using a placeholder record, and LoadKey then swaps in the real
 * record. Each lookup editor turns its typed or searched text into an entity on Validated and
 * writes that entity into the record. Picking a different TipoAbatimento copies all of its
 * defaults into the record and the editors. SetaValor and SetaAliquota keep Valor and Aliquota
 * consistent with BaseCalculo. Save copies the numeric editors into the record and derives
 * ValorCalculado. nota and notaabatimento must be set before the form is loaded and shown, because
 * Shown, AtualizarLayout and Save dereference them.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using Zalneren.BLL;
using Zalneren.Entity;

using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Util;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManNotaAbatimento : FormMan
    {
        /// <summary>
        /// The note this record belongs to. Shown reads IssTotal from it, AtualizarLayout reads
        /// TnoHandle.Modelo.Handle, and Save reads IssTotal again and links the record to it, so it
        /// must not be null by then.
        /// </summary>
        public Notas nota { get; set; }
        /// <summary>
        /// The record being edited. LoadKey makes it the binding source. lkpAbatimento_Validated
        /// and Save write to it directly, while the other handlers reach it through
        /// bsNotaAbatimento.DataSource, which is the same object once LoadKey has run.
        /// </summary>
        public NotaAbatimento notaabatimento { get; set; }
        /// <summary>
        /// Handle of the abatement type whose defaults were last copied in. Defaults are copied
        /// only when a lookup yields a different handle, so validating the same type again keeps
        /// the user's edits. Setting it to 0 forces the next lookup to copy.
        /// </summary>
        int handleAbatimento = 0;
        /// <summary>
        /// Valor as left by the last SetaValor or SetaAliquota. edtValor_Leave compares against it
        /// to tell a hand-typed Valor from an untouched one.
        /// </summary>
        decimal _bkpValorImposto = 0;

        public FormManNotaAbatimento()
        {
            InitializeComponent();
            // preenche os dados pra atribuir os EventHandlers
            this.bsNotaAbatimento.DataSource = new NotaAbatimento();

            // DATA BINDING

            // tipo de abatimento 
            this.lkpAbatimento.DataBindings.Add("EditValue", this.bsNotaAbatimento, "AbtHandle.Handle_Descricao", true,
                DataSourceUpdateMode.Never);
            // Two-way binding with the default update mode, so toggling the box updates GerarDocto
            // directly.
            this.chkGerarFinanceiro.DataBindings.Add("Checked", this.bsNotaAbatimento, "GerarDocto");

            // pessoa
            this.lkpPessoa.DataBindings.Add("EditValue", this.bsNotaAbatimento, "PesHandle.Codigo_Nome", true,
                DataSourceUpdateMode.Never);

            // conta contabil pessoa
            this.lkpCtaContabilPes.DataBindings.Add("EditValue", this.bsNotaAbatimento,
                "LgPctaHandlePessoa.Reduzido_Descricao", true,
                DataSourceUpdateMode.Never);

            // conta contabil movimento 
            this.lkpCtaConabilMov.DataBindings.Add("EditValue", this.bsNotaAbatimento,
                "LgPctaHandle.Reduzido_Descricao", true,
                DataSourceUpdateMode.Never);

            // conta financeira movimento 
            this.lkpCtaFinMov.DataBindings.Add("EditValue", this.bsNotaAbatimento,
                "LgPctaHandleFin.Reduzido_Descricao", true,
                DataSourceUpdateMode.Never);

            // tipo de documento 
            this.lkpTipoDoc.DataBindings.Add("EditValue", this.bsNotaAbatimento, "TpdocHandle.Handle_Descricao", true,
                DataSourceUpdateMode.Never);

            // ordem
            this.edtOrdem.DataBindings.Add("EditValue", this.bsNotaAbatimento, "Ordem");
            // PrefixoHistorico
            this.edtPrefixoHistorico.DataBindings.Add("EditValue", this.bsNotaAbatimento, "PrefixoHistorico");
            // Histórico
            this.lkpHistorico.DataBindings.Add("EditValue", this.bsNotaAbatimento, "HisHandle.Historico_Descricao", true,
                DataSourceUpdateMode.Never);
            // Imposto
            this.lkpImposto.DataBindings.Add("EditValue", this.bsNotaAbatimento, "HandleImposto.Handle_SiglaImposto",
                true,
                DataSourceUpdateMode.Never);

            // The numeric and text editors use ordinary two-way bindings. Save still re-reads the
            // three numeric values from EditValue, so the record holds the editor values even if a
            // binding has not pushed yet.
            this.edtAliquota.DataBindings.Add("EditValue", this.bsNotaAbatimento, "Aliquota");
            this.edtValor.DataBindings.Add("EditValue", this.bsNotaAbatimento, "Valor");
            this.edtBaseCalculo.DataBindings.Add("EditValue", this.bsNotaAbatimento, "BaseCalculo");

            this.edtTemValor.DataBindings.Add("EditValue", this.bsNotaAbatimento, "MensagemV");
            this.edtNaoTemValor.DataBindings.Add("EditValue", this.bsNotaAbatimento, "MensagemF");

            // Pessoa, TipoDoc and Abatimento get the base form's ValidationRuleNotSelected.
            // Imposto gets ValidationRuleNotEmpty, which pairs with lkpImposto_Validated clearing
            // the text when no tax is found.
            dxValidationProvider.SetValidationRule(lkpPessoa, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(lkpTipoDoc, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(lkpAbatimento, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(lkpImposto, ValidationRuleNotEmpty);
        }

        /// <summary>
        /// Resolves the abatement text to a TipoAbatimento. When that type differs from the one
        /// last applied, it copies every default into both the record and the matching editor, then
        /// recomputes Valor.
        /// </summary>
        private void lkpAbatimento_Validated(object sender, EventArgs e)
        {
            // Disabled or read-only editors skip the lookup, so a view-only form never overwrites
            // stored values with type defaults.
            if (lkpAbatimento.Enabled && !lkpAbatimento.Properties.ReadOnly)
            {
                var findAbatimento = new LookupTipoAbatimento().LookupTipoAbatimentoHandleDescricao<TipoAbatimento>(
                    lkpAbatimento,
                    "Handle_Descricao");

                // A null result means the text matched no type. An equal handle means the defaults
                // are already in place, so nothing is overwritten.
                if (findAbatimento != null && findAbatimento.Handle != handleAbatimento)
                {
                    notaabatimento.AbtHandle = findAbatimento;
                    // Both the record and the editor text are set. The lookup bindings never write
                    // back, and the code does not rely on them to refresh the editors.
                    lkpAbatimento.Text = findAbatimento.Handle_Descricao;

                    // When AtualizarLayout has disabled the checkbox, GerarDocto is forced to 0
                    // whatever the type's default is. For this reason AtualizarLayout must run
                    // before the first validation.
                    notaabatimento.GerarDocto = chkGerarFinanceiro.Enabled ? findAbatimento.GerarDocto : (byte) 0;
                    chkGerarFinanceiro.Checked = Convert.ToBoolean(notaabatimento.GerarDocto);

                    notaabatimento.PesHandle = findAbatimento.PesHandle;
                    lkpPessoa.Text = findAbatimento.PesHandle.Codigo_Nome;

                    notaabatimento.LgPctaHandlePessoa = findAbatimento.LgPctaHandlePessoa;
                    // Each optional link that is null on the type blanks its editor instead of
                    // leaving the previous text.
                    lkpCtaContabilPes.Text = findAbatimento.LgPctaHandlePessoa != null
                        ? findAbatimento.LgPctaHandlePessoa.Reduzido_Descricao
                        : "";

                    notaabatimento.LgPctaHandle = findAbatimento.LgPctaHandle;
                    lkpCtaConabilMov.Text = findAbatimento.LgPctaHandle != null
                        ? findAbatimento.LgPctaHandle.Reduzido_Descricao
                        : "";

                    notaabatimento.LgPctaHandleFin = findAbatimento.LgPctaHandleFin;
                    lkpCtaFinMov.Text = findAbatimento.LgPctaHandleFin != null
                        ? findAbatimento.LgPctaHandleFin.Reduzido_Descricao
                        : "";

                    notaabatimento.TpdocHandle = findAbatimento.TpdocHandle;
                    lkpTipoDoc.Text = findAbatimento.TpdocHandle != null
                        ? findAbatimento.TpdocHandle.Handle_Descricao
                        : "";

                    notaabatimento.PrefixoHistorico = findAbatimento.PrefixoHistorico;
                    edtPrefixoHistorico.Text = notaabatimento.PrefixoHistorico;

                    notaabatimento.HisHandle = findAbatimento.HisHandle;
                    lkpHistorico.Text = findAbatimento.HisHandle != null
                        ? findAbatimento.HisHandle.Historico_Descricao
                        : "";

                    // The rate is placed in edtAliquota before SetaValor runs, because SetaValor
                    // parses edtAliquota's text.
                    notaabatimento.Aliquota = findAbatimento.Aliquota;
                    edtAliquota.EditValue = findAbatimento.Aliquota;

                    notaabatimento.MensagemV = findAbatimento.MensagemV;
                    edtTemValor.Text = findAbatimento.MensagemV;

                    notaabatimento.MensagemF = findAbatimento.MensagemF;
                    edtNaoTemValor.Text = findAbatimento.MensagemF;

                    notaabatimento.HandleImposto = findAbatimento.HandleImposto;
                    lkpImposto.Text = findAbatimento.HandleImposto != null
                        ? findAbatimento.HandleImposto.Handle_SiglaImposto
                        : "";

                    notaabatimento.PrefixoHistorico = findAbatimento.PrefixoHistorico;
                    this.edtPrefixoHistorico.Text = findAbatimento.PrefixoHistorico;

                    // Recomputes Valor from the current base and the rate just copied. For
                    // example, base 1000 with a default rate of 2.5 gives Valor 25.00, and
                    // _bkpValorImposto becomes 25.00 as well.
                    SetaValor();

                    // Recorded only after everything is copied, so the next validation with the
                    // same type is a no-op.
                    handleAbatimento = findAbatimento.Handle;
                }
            }
        }

        /// <summary>
        /// Swaps the binding source to the real record. edtVencimentoFin is not data-bound, so its
        /// value is set here by hand. handleAbatimento is seeded from the stored type, so
        /// validating an existing record without changing the type keeps the stored values instead
        /// of reapplying defaults.
        /// </summary>
        protected override void LoadKey(object value)
        {
            bsNotaAbatimento.DataSource = notaabatimento;

            this.edtVencimentoFin.EditValue = notaabatimento.DtVencimentoFin;
            // With no stored type, 0 makes the first type the user picks apply its defaults.
            this.handleAbatimento = notaabatimento != null && notaabatimento.AbtHandle != null
                ? notaabatimento.AbtHandle.Handle
                : 0;
        }

        /// <summary>
        /// Re-resolves the type from the editor text, copies the note and the three numeric editors
        /// into the record, derives ValorCalculado, and returns true after setting DialogResult.
        /// </summary>
        protected override bool Save()
        {
            if (!String.IsNullOrEmpty(lkpAbatimento.Text))
            {
                // The first segment before '|' is parsed as the handle. Text filled in by the
                // search form holds the bare handle with no '|', and Split still returns it as the
                // only element. A non-numeric first segment makes Convert.ToInt32 throw
                // FormatException.
                var searchTP = lkpAbatimento.Text.Split('|');
                notaabatimento.AbtHandle = new EntityManagerBLL().Load<TipoAbatimento>(Convert.ToInt32(searchTP[0]));
            }

            notaabatimento.NtaHandle = nota;
            // The unboxing casts need decimal EditValues. The designer starts each SpinEdit at
            // decimal 0 and sets AllowNullInput to False.
            notaabatimento.Aliquota = (decimal) edtAliquota.EditValue;
            notaabatimento.BaseCalculo = (decimal) edtBaseCalculo.EditValue;
            notaabatimento.Valor = (decimal) edtValor.EditValue;
            // Computed from nota.IssTotal, not from BaseCalculo. For example, Aliquota 5 with
            // IssTotal 300 gives 0.05 × 300 = 15.00. decimal.Round uses banker's rounding, so
            // 2.345 becomes 2.34.
            notaabatimento.ValorCalculado = decimal.Round((notaabatimento.Aliquota/100)*nota.IssTotal, 2);

            // A blank editor stores null, overriding anything ParseEditValue wrote earlier.
            notaabatimento.DtVencimentoFin = edtVencimentoFin.EditValue != null
                ? new Nullable<DateTime>(edtVencimentoFin.DateTime)
                : null;

            // Setting DialogResult on a modal form closes it and reports OK to the caller.
            this.DialogResult = DialogResult.OK;

            return true;
        }

        /// <summary>
        /// Ellipsis opens the type search and puts the chosen "handle" into the editor text.
        /// Refocusing the editor means leaving it fires Validated, which resolves the text.
        /// </summary>
        private void lkpAbatimento_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (var formpesquisa = new FormPesTipoAbatimento())
                {
                    formpesquisa.ShowDialog();

                    // donotlookup counts as a cancelled search, so the editor keeps its text.
                    var selecionados = formpesquisa.donotlookup ? null : formpesquisa.GetValueSelectedByFieldName("handle");
                    if (selecionados != null)
                    {
                        lkpAbatimento.Text = selecionados != null ? selecionados.ToString() : string.Empty;
                        // Reset so that re-picking the current type from the search still
                        // reapplies its defaults.
                        handleAbatimento = 0;
                    }
                }

                lkpAbatimento.Focus();
            }
        }

        private void edtAliq_Leave(object sender, EventArgs e)
        {
            SetaValor();
        }

        /// <summary>
        /// Valor = round(aliq / 100 × base, 2), computed only when both texts parse and the base is
        /// positive. For example, base 1000 and rate 2.5 give 25.00. Otherwise Valor keeps its
        /// value, but _bkpValorImposto is refreshed either way.
        /// </summary>
        private void SetaValor()
        {
            decimal baseCacl;
            decimal aliq;
            // Parses the displayed text rather than EditValue, so an edit not yet committed is
            // already used. Under the default NumberStyles.Number, the group separators produced
            // by the N2 format are accepted.
            var consegueConverterBaseCalc = decimal.TryParse(((TextEdit) edtBaseCalculo).Text, out baseCacl);
            var consegueConverterAliquota = decimal.TryParse(((TextEdit) edtAliquota).Text, out aliq);

            if ((consegueConverterBaseCalc && consegueConverterAliquota) &&
                (decimal) edtBaseCalculo.EditValue > decimal.Zero)
            {
                // The record is also updated directly, without waiting for the binding to push the
                // programmatic EditValue.
                edtValor.EditValue = decimal.Round((aliq / 100) * baseCacl, 2);

                (bsNotaAbatimento.DataSource as NotaAbatimento).Valor = (decimal) this.edtValor.EditValue;
            }

            _bkpValorImposto = (decimal) edtValor.EditValue;
        }

        /// <summary>
        /// Inverse of SetaValor: Aliquota = round(Valor × 100 / base, 2). For example, Valor 25 and
        /// base 1000 give 2.50.
        /// </summary>
        private void SetaAliquota()
        {
            decimal baseCacl;
            decimal valor;
            var consegueConverterBaseCalc = decimal.TryParse(((TextEdit) edtBaseCalculo).Text, out baseCacl);
            // Despite its name, this flag reports whether edtValor's text parsed.
            var consegueConverterAliquota = decimal.TryParse(((TextEdit) this.edtValor).Text, out valor);

            // The positive-base check keeps the division from throwing DivideByZeroException when
            // the base is 0.
            if ((consegueConverterBaseCalc && consegueConverterAliquota) &&
                (decimal)edtBaseCalculo.EditValue > decimal.Zero)
            {
                edtAliquota.EditValue = decimal.Round((valor * 100) / baseCacl, 2);

                (bsNotaAbatimento.DataSource as NotaAbatimento).Aliquota = (decimal)this.edtAliquota.EditValue;
            }

            // Refreshed so that leaving edtValor again without an edit does not recompute the
            // rate.
            _bkpValorImposto = (decimal)edtValor.EditValue;
        }


        /// <summary>
        /// Resolves the person by "Codigo_Nome". A blocked or inactive person only produces a
        /// message and a refocus; the person is still assigned to the record afterwards.
        /// </summary>
        private void lkpPessoa_Validated(object sender, EventArgs e)
        {
            if (lkpPessoa.Enabled && !lkpPessoa.Properties.ReadOnly)
            {
                var p = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpPessoa, "Codigo_Nome", "");
                if (p != null)
                {
                    lkpPessoa.Text = p.Codigo_Nome;
                    if (p.Bloqueado)
                    {
                        ControlMessage.ShowMessage(ResourceMessage.PessoaBloqueada);
                        if (lkpPessoa.CanFocus) lkpPessoa.Focus();
                    }

                    if (!p.Ativo)
                    {
                        ControlMessage.ShowMessage(ResourceMessage.PessoaInativa);
                        if (lkpPessoa.CanFocus) lkpPessoa.Focus();
                    }

                    // This local shadows the notaabatimento property and refers to the
                    // binding-source object.
                    var notaabatimento = (NotaAbatimento) bsNotaAbatimento.DataSource;
                    notaabatimento.PesHandle = p;
                }
            }
        }

        /// <summary>
        /// The search hides the inactive-people checkbox and writes the chosen "codigo" into the
        /// text, which Validated then resolves.
        /// </summary>
        private void lkpPessoa_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (var formpesquisa = new FormPesPessoas())
                {
                    formpesquisa.chkInativos.Visible = false;
                    formpesquisa.ShowDialog();

                    var selecionados = formpesquisa.donotlookup ? null : formpesquisa.GetValueSelectedByFieldName("codigo");
                    if (selecionados != null) lkpPessoa.Text = selecionados.ToString();
                }

                lkpPessoa.Focus();
            }
        }

        private void lkpCtaContabilPes_Validated(object sender, EventArgs e)
        {
            if (lkpCtaContabilPes.Enabled && !lkpCtaContabilPes.Properties.ReadOnly)
            {
                // Resolution is limited to the chart of accounts GlobalConfig.Config.PlnHandle.
                // The search form below uses the same chart.
                var pl = new LookupPlanoCtas().LookupContasReduzidoDescricaoSomenteAnaliticas<LgPlanoctas>(lkpCtaContabilPes, "Reduzido_Descricao",
                    GlobalConfig.Config.PlnHandle);
                if (pl != null)
                {
                    lkpCtaContabilPes.Text = pl.Reduzido_Descricao;
                    var notaabatimento = (NotaAbatimento)bsNotaAbatimento.DataSource;
                    notaabatimento.LgPctaHandlePessoa = pl;
                }
            }
        }

        /// <summary>
        /// Ellipsis searches the same chart and writes "nreduzido" for Validated to resolve. Delete
        /// clears both the editor and the record link, because the binding never writes the blank
        /// back. The two checks are independent.
        /// </summary>
        private void lkpCtaContabilPes_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (var formpesquisa = new FormPesLgPlanoContas())
                {
                    formpesquisa.handlePlano = GlobalConfig.Config.PlnHandle;
                    formpesquisa.ShowDialog();

                    var selecionados = formpesquisa.donotlookup ? null : formpesquisa.GetValueSelectedByFieldName("nreduzido");
                    if (selecionados != null)
                        lkpCtaContabilPes.Text = selecionados != null ? selecionados.ToString() : "";
                }

                lkpCtaContabilPes.Focus();
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lkpCtaContabilPes.EditValue = null;

                (bsNotaAbatimento.DataSource as NotaAbatimento).LgPctaHandlePessoa = null;
            }
        }

        private void lkpCtaConabilMov_Validated(object sender, EventArgs e)
        {
            if (lkpCtaConabilMov.Enabled && !lkpCtaConabilMov.Properties.ReadOnly)
            {
                var pl = new LookupPlanoCtas().LookupContasReduzidoDescricaoSomenteAnaliticas<LgPlanoctas>(lkpCtaConabilMov, "Reduzido_Descricao",
                    GlobalConfig.Config.PlnHandle);
                if (pl != null)
                {
                    lkpCtaConabilMov.Text = pl.Reduzido_Descricao;
                    var notaabatimento = (NotaAbatimento)bsNotaAbatimento.DataSource;
                    notaabatimento.LgPctaHandle = pl;
                }
            }
        }

        private void lkpCtaConabilMov_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (var formpesquisa = new FormPesLgPlanoContas())
                {
                    formpesquisa.handlePlano = GlobalConfig.Config.PlnHandle;
                    formpesquisa.ShowDialog();

                    var selecionados = formpesquisa.donotlookup ? null : formpesquisa.GetValueSelectedByFieldName("nreduzido");
                    if (selecionados != null)
                        lkpCtaConabilMov.Text = selecionados != null ? selecionados.ToString() : "";
                }

                lkpCtaConabilMov.Focus();
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lkpCtaConabilMov.EditValue = null;

                (bsNotaAbatimento.DataSource as NotaAbatimento).LgPctaHandle = null;
            }
        }

        private void lkpCtaFinMov_Validated(object sender, EventArgs e)
        {
            if (lkpCtaFinMov.Enabled && !lkpCtaFinMov.Properties.ReadOnly)
            {
                // The financial account resolves against GlobalConfig.Config.PlnHandleFin rather
                // than PlnHandle. Its search form below uses PlnHandleFin too.
                var pl = new LookupPlanoCtas().LookupContasReduzidoDescricaoSomenteAnaliticas<LgPlanoctas>(lkpCtaFinMov,
                    "Reduzido_Descricao", GlobalConfig.Config.PlnHandleFin);
                if (pl != null)
                {
                    lkpCtaFinMov.Text = pl.Reduzido_Descricao;
                    var notaabatimento = (NotaAbatimento)bsNotaAbatimento.DataSource;
                    notaabatimento.LgPctaHandleFin = pl;
                }
            }
        }

        private void lkpCtaFinMov_ButtonClick(object sender,
            DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (var formpesquisa = new FormPesLgPlanoContas())
                {
                    formpesquisa.handlePlano = GlobalConfig.Config.PlnHandleFin;
                    formpesquisa.ShowDialog();

                    var selecionados = formpesquisa.donotlookup ? null : formpesquisa.GetValueSelectedByFieldName("nreduzido");
                    if (selecionados != null)
                        lkpCtaFinMov.Text = selecionados != null ? selecionados.ToString() : "";
                }

                lkpCtaFinMov.Focus();
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lkpCtaFinMov.EditValue = null;

                (bsNotaAbatimento.DataSource as NotaAbatimento).LgPctaHandleFin = null;
            }
        }

        private void lkpTipoDoc_Validated(object sender, EventArgs e)
        {
            if (lkpTipoDoc.Enabled && !lkpTipoDoc.Properties.ReadOnly)
            {
                var td = new LookupTipoDocumento().LookupTipoDocumentoHandleDescricao<TipoDocumento>(lkpTipoDoc,
                    "Handle_Descricao");
                if (td != null)
                {
                    lkpTipoDoc.Text = td.Handle_Descricao;
                    var notaabatimento = (NotaAbatimento) bsNotaAbatimento.DataSource;
                    notaabatimento.TpdocHandle = td;
                }
            }
        }

        private void lkpTipoDoc_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (var formpesquisa = new FormPesTipoDocumento ())
                {
                    formpesquisa.ShowDialog();

                    // The search returns "descricao", and the text is resolved by
                    // LookupTipoDocumentoHandleDescricao when the editor validates.
                    var selecionados = formpesquisa.donotlookup ? null : formpesquisa.GetValueSelectedByFieldName("descricao");
                    if (selecionados != null) lkpTipoDoc.Text = selecionados != null ? selecionados.ToString() : "";
                }

                lkpTipoDoc.Focus();
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lkpTipoDoc.EditValue = null;
            }
        }

        private void lkpHistorico_Validated(object sender, EventArgs e)
        {
            if (lkpHistorico.Enabled && !lkpHistorico.Properties.ReadOnly)
            {
                var hsc = new LookupHistoricos().LookupHistoricoCodigoDescricao<Historicos>(this.lkpHistorico, "Historico_Descricao");
                if (hsc != null)
                {
                    lkpHistorico.Text = hsc.Historico_Descricao;
                    var notaabatimento = (NotaAbatimento)bsNotaAbatimento.DataSource;
                    notaabatimento.HisHandle = hsc;
                }
            }
        }

        private void lkpHistorico_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (var formpesquisa = new FormPesHistorico())
                {
                    formpesquisa.ShowDialog();

                    var selecionados = formpesquisa.donotlookup ? null : formpesquisa.GetValueSelectedByFieldName("ncdhistorico");
                    if (selecionados != null)
                        lkpHistorico.Text = selecionados != null ? selecionados.ToString() : "";
                }

                lkpHistorico.Focus();
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lkpHistorico.EditValue = null;

                (bsNotaAbatimento.DataSource as NotaAbatimento).HisHandle = null;
            }
        }

        private void lkpImposto_Validated(object sender, EventArgs e)
        {
            if (lkpImposto.Enabled && !lkpImposto.Properties.ReadOnly)
            {
                // Unlike the other lookups, the result is assigned even when null. Unresolved text
                // then clears both HandleImposto and the editor, and ValidationRuleNotEmpty flags
                // the empty field.
                var ipt = new LookupImposto().LookupImpostoHandleSigla<Impostos>(this.lkpImposto, "Handle_SiglaImposto");
                (bsNotaAbatimento.DataSource as NotaAbatimento).HandleImposto = ipt;
                lkpImposto.Text = ipt != null ? ipt.Handle_SiglaImposto : "";
            }
        }

        private void lkpImposto_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (var formpesquisa = new FormPesImpostos())
                {
                    formpesquisa.ShowDialog();

                    var selecionados = formpesquisa.donotlookup ? null : formpesquisa.GetValueSelectedByFieldName("handle");
                    if (selecionados != null)
                        lkpImposto.Text = selecionados != null ? selecionados.ToString() : "";
                }

                lkpImposto.Focus();
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lkpImposto.EditValue = null;
            }
        }

        /// <summary>
        /// The financial checkbox and due-date editor are disabled, and dropped from tab order,
        /// when ModelosBLL.getIsModeloSaidaNotaServico is true for the note's model. This requires
        /// nota.TnoHandle.Modelo to be non-null.
        /// </summary>
        private void AtualizarLayout()
        {
            this.chkGerarFinanceiro.Enabled = !ModelosBLL.getIsModeloSaidaNotaServico(nota.TnoHandle.Modelo.Handle);
            this.chkGerarFinanceiro.TabStop = this.chkGerarFinanceiro.Enabled;

            this.edtVencimentoFin.Enabled = this.chkGerarFinanceiro.Enabled;
            this.edtVencimentoFin.TabStop = this.chkGerarFinanceiro.Enabled;
        }

        private void FormManNotaAbatimento_Shown(object sender, EventArgs e)
        {
            // Only a new record gets its base defaulted to the note's IssTotal. The value is
            // written to both the editor and the record, so SetaValor sees a positive base at
            // once.
            if (this.Operation == OperationForm.Insert)
            {
                this.edtBaseCalculo.EditValue = nota.IssTotal;
                (bsNotaAbatimento.DataSource as NotaAbatimento).BaseCalculo = nota.IssTotal;
            }
                

            // Runs before the user can validate lkpAbatimento, because that handler reads
            // chkGerarFinanceiro.Enabled.
            this.AtualizarLayout();
            if (this.lkpAbatimento.CanFocus) this.lkpAbatimento.Focus();
        }

        private void edtVencimentoFin_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            // Only parsed DateTime values reach the record. Clearing the editor leaves the old
            // date here, and Save then replaces it with null.
            if (e.Value != null && e.Value.GetType() == typeof (DateTime))
                (bsNotaAbatimento.DataSource as NotaAbatimento).DtVencimentoFin = (DateTime) e.Value;
        }

        private void edtValor_Leave(object sender, EventArgs e)
        {
            // A Valor equal to the last computed one is treated as untouched. A different one
            // recomputes the rate: with base 1000, typing 30 over 25.00 sets Aliquota to 3.00.
            if (_bkpValorImposto != (decimal)this.edtValor.EditValue) SetaAliquota();
        }

    }
}
