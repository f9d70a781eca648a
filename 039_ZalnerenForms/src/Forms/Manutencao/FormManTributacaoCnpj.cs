/*
 * Edits one TributacaoCnpj record, which is always the DataSource of bsTributacaoCnpj; every
 * handler casts it back to that type. Lookup editors bind one way only, so the record is never
 * updated from their text. Instead, each Validated or Leave handler resolves what was typed into
 * an entity or CFOP and assigns it to the record directly. The plus buttons open a search dialog
 * and only write the picked key into the editor's text, then return focus so the Validated or
 * Leave handler resolves it later. On Shown in insert mode, handles preset by the caller prefill
 * fields. The Save, LoadKey and AfterPersist overrides read and replace the same record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms;
using Zalneren.Component.Infra.Util;
using Zalneren.Forms.Util;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Component.Infra.Extensions;
using Nucleo.Forms.Util;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManTributacaoCnpj : FormMan
    {
        #region Construtores
        #region FormManTributacaoCnpj()
        public FormManTributacaoCnpj()
        {
            InitializeComponent();
            // A blank record is set first so every binding and handler has an object to work on
            // before LoadKey replaces it on edit.
            bsTributacaoCnpj.DataSource = new TributacaoCnpj();

            // DataSourceUpdateMode.Never means the editor only displays the composite property and
            // never writes back. The matching Validated handler is the only place the Modelo
            // entity changes, and the same holds for the other lookups bound this way.
            this.lkpModelo.DataBindings.Add("EditValue", this.bsTributacaoCnpj, "Modelo.Handle_Descricao", true, DataSourceUpdateMode.Never);
            this.lkpFilial.DataBindings.Add("EditValue", this.bsTributacaoCnpj, "FilHandle.HandleNome", true, DataSourceUpdateMode.Never);
            this.lkpUfOrigem.DataBindings.Add("EditValue", this.bsTributacaoCnpj, "UfOrigem.Handle", true, DataSourceUpdateMode.Never);
            this.lkpUfDestino.DataBindings.Add("EditValue", this.bsTributacaoCnpj, "UfDestino.Handle", true, DataSourceUpdateMode.Never);
            // Bindings without a mode, such as Cnpj and the CFOP fields, use the WinForms default
            // OnValidation and write the editor value into the record when the control validates.
            this.edtCnpj.DataBindings.Add("EditValue", this.bsTributacaoCnpj, "Cnpj");
            this.lkpTributacaoFormula.DataBindings.Add("EditValue", this.bsTributacaoCnpj, "HandleTributacaoFormula.Handle_Descricao", true, DataSourceUpdateMode.Never);
            this.lkpItem.DataBindings.Add("EditValue", this.bsTributacaoCnpj, "IteHandle.Codigo_Descricao", true, DataSourceUpdateMode.Never);
            this.edtSimplesCfopDesc.DataBindings.Add("EditValue", this.bsTributacaoCnpj, "SimplesCfopDesc");
            this.edtContribCfopDesc.DataBindings.Add("EditValue", this.bsTributacaoCnpj, "ContribCfopDesc");
            this.edtNContribCfopDesc.DataBindings.Add("EditValue", this.bsTributacaoCnpj, "NcontribCfopDesc");
            this.lkpTributacaoAplic.DataBindings.Add("EditValue", this.bsTributacaoCnpj, "TribAplicHandle.Handle_Descricao", true, DataSourceUpdateMode.Never);
            this.edtSimplesCfop.DataBindings.Add("EditValue", this.bsTributacaoCnpj, "SimplesCfop");
            this.edtContribCfop.DataBindings.Add("EditValue", this.bsTributacaoCnpj, "ContribCfop");
            this.edtNContribCfop.DataBindings.Add("EditValue", this.bsTributacaoCnpj, "NcontribCfop");
            // Both UF lists come from the same Uf listing, shown by Sigla_Uf and keyed by Handle,
            // which matches the UfOrigem.Handle and UfDestino.Handle bindings above.
            lkpUfOrigem.SetDataSource<Uf>(new EntityManagerBLL().List<Uf>(), "Sigla_Uf", "Handle");
            lkpUfDestino.SetDataSource<Uf>(new EntityManagerBLL().List<Uf>(), "Sigla_Uf", "Handle");
            
            // Every lookup must have a selection and CNPJ must not be empty; the three CFOP
            // editors and their descriptions carry no rule here.
            dxValidationProvider.SetValidationRule(lkpModelo, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(lkpFilial, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(lkpUfOrigem, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(lkpUfDestino, ValidationRuleNotSelected);            
            dxValidationProvider.SetValidationRule(edtCnpj, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpItem, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(lkpTributacaoFormula, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(lkpTributacaoAplic, ValidationRuleNotSelected);

        }
        #endregion

        #endregion

        #region HandlesLookUps

        /// <summary>
        /// Caller-supplied presets that are read only by setConfiguracoes on insert; a value of 0
        /// or below means no preset. handleUf fills the destination UF, not the origin.
        /// </summary>
        public int handleModelo { get; set; }
        public int handleFilial { get; set; }
        public int handleUf { get; set; }
        public int handleUfOrigem { get; set; }
        public int handleFormula { get; set; }

        #endregion

        #region FormManTributacaoCnpj()
        #region LoadKey(object _value)
        /// <summary>
        /// The key must be a boxed int, or the cast throws InvalidCastException. The loaded entity
        /// replaces the blank one, and the bindings then repaint from it.
        /// </summary>
        protected override void LoadKey(object value)
        {
            bsTributacaoCnpj.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<TributacaoCnpj>((int)value);
        }
        #endregion

        #region Save()
        protected override bool Save()
        {
            IList<TributacaoCnpj> validaInclusao = new TributacaoBLL().ValidaInclusaoTributacaoCnpj(bsTributacaoCnpj.DataSource as TributacaoCnpj);
            
            if (Operation == OperationForm.Insert)
            {
                if (validaInclusao == null)
                {       
                    (bsTributacaoCnpj.DataSource as TributacaoCnpj).IUsuario = GlobalUsuario.Usuario.Login;
                    (bsTributacaoCnpj.DataSource as TributacaoCnpj).IData = DateTimeUtil.RemoveHoras(DateTime.Now);
                    (bsTributacaoCnpj.DataSource as TributacaoCnpj).IHora = DateTimeUtil.RemoveData(DateTime.Now);
                    new EntityManagerBLL().Clear();
                    new EntityManagerBLL().SaveAutoTransaction(bsTributacaoCnpj.DataSource);
                    return true;
                }
                else
                {
                    // Nothing is saved on this path and false is returned to the caller.
                    ControlMessage.ShowMessageInformation("Já existe tributação cadastrada com esse mesmo Modelo, Filial, UF, CNPJ, Item e Aplicação.");
                    return false;
                }
            }
            else 
            {
                (bsTributacaoCnpj.DataSource as TributacaoCnpj).AUsuario = GlobalUsuario.Usuario.Login;
                (bsTributacaoCnpj.DataSource as TributacaoCnpj).AData = DateTimeUtil.RemoveHoras(DateTime.Now);
                (bsTributacaoCnpj.DataSource as TributacaoCnpj).AHora = DateTimeUtil.RemoveData(DateTime.Now);
                // Update path skips the duplicate check entirely, so changing key fields on an
                // existing record is not compared against other records.
                new EntityManagerBLL().Clear();
                new EntityManagerBLL().SaveAutoTransaction(bsTributacaoCnpj.DataSource);
                return true;
            }
        }
        #endregion

        #region lkpModelo
        /// <summary>
        /// Acts only when the editor is enabled and not read-only. LookupModelo resolves the typed
        /// text; on a match the text is rewritten to Handle_Descricao and the entity is set. On no
        /// match, the record keeps its previous Modelo.
        /// </summary>
        private void lkpModelo_Validated(object sender, EventArgs e)
        {
            if (lkpModelo.Enabled && lkpModelo.Properties.ReadOnly != true)
            {
                Modelos modelo = new LookupModelo().LookupModeloCodigoDescricao<Modelos>(this.lkpModelo, "Handle_Descricao");
                if (modelo != null)
                {
                    this.lkpModelo.Text = modelo.Handle_Descricao;
                    TributacaoCnpj tributacao = (TributacaoCnpj)this.bsTributacaoCnpj.DataSource;
                    tributacao.Modelo = modelo;
                }
            }
        }

        /// <summary>
        /// Only the Plus button (also F5) opens the search. When donotlookup is set, nothing is
        /// picked; otherwise the chosen handle becomes the editor text. Focus returns to the editor
        /// so that leaving it fires Validated, which turns that handle into a Modelo.
        /// </summary>
        private void lkpModelo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesModelos form = new FormPesModelos())
                {
                    form.ShowDialog();

                    object handle = !form.donotlookup ? form.GetValueSelectedByFieldName("handle") : null;
                    if (handle != null) this.lkpModelo.Text = (handle != null ? handle.ToString() : "");
                }
                this.lkpModelo.Focus();
            }
        }
        #endregion

        #region lkpFilial
        /// <summary>
        /// Same pattern as the model lookup, resolving the text through LookupFilial and storing
        /// the SigFiliais in FilHandle.
        /// </summary>
        private void lkpFilial_Validated(object sender, EventArgs e)
        {
            if (lkpFilial.Enabled && lkpFilial.Properties.ReadOnly != true)
            {
                SigFiliais filial = LookupFilial.LookupFilialGeral<SigFiliais>(this.lkpFilial, "HandleNome");
                if (filial != null)
                {
                    this.lkpFilial.Text = filial.HandleNome;
                    (bsTributacaoCnpj.DataSource as TributacaoCnpj).FilHandle = filial;
                }
            }
        }

        private void lkpFilial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesFiliais form = new FormPesFiliais())
                {
                    form.ShowDialog();

                    object handle = !form.donotlookup ? form.GetValueSelectedByFieldName("handle") : null;
                    if (handle != null) this.lkpFilial.Text = (handle != null ? handle.ToString() : "");
                }
                this.lkpFilial.Focus();
            }
        }
        #endregion

        #region lkpItem
        /// <summary>
        /// The search depends on the current Modelo. "Serviço" searches by code and name filtered
        /// by that type. Any other result, including "" when no model is chosen yet, searches by
        /// code, barcode or name limited to the 'Produto','Matéria Prima' list. The model should
        /// therefore be chosen before the item.
        /// </summary>
        private void lkpItem_Validated(object sender, EventArgs e)
        {
            if (lkpItem.Enabled && lkpItem.Properties.ReadOnly != true)
            {
                Itens item;
                if (getTipoItemModelo() == "Serviço")
                    item = new LookupItem().LookupItemPorCodigoNome<Itens>(this.lkpItem, "Codigo_Descricao", getTipoItemModelo());
                else
                    item = new LookupItem().LookupItemPorCodigoBarraNome<Itens>(this.lkpItem, "Codigo_Descricao", "'Produto','Matéria Prima'");

                if (item != null)
                {
                    this.lkpItem.Text = item.Codigo_Descricao;
                    TributacaoCnpj tributacao = (TributacaoCnpj)this.bsTributacaoCnpj.DataSource;
                    tributacao.IteHandle = item;
                }
            }
        }

        /// <summary>
        /// Mirrors the branching in lkpItem_Validated: service models open the service search,
        /// everything else opens the item search. Both write the picked codigo into the text for
        /// Validated to resolve.
        /// </summary>
        private void lkpItem_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                if (getTipoItemModelo() == "Serviço"){
                    using (FormPesServicos form = new FormPesServicos())
                    {
                        form.ShowDialog();
                        object codigo = !form.donotlookup ? form.GetValueSelectedByFieldName("codigo") : null;
                        if (codigo != null) this.lkpItem.Text = (codigo != null ? codigo.ToString() : "");
                    }
                }
                else {
                    using (FormPesItens form = new FormPesItens())
                    {
                        // The flag is set before ShowDialog so it is already in place when the
                        // dialog opens.
                        form._filtrarMateriaPrima = true;
                        form.ShowDialog();
                        object codigo = !form.donotlookup ? form.GetValueSelectedByFieldName("codigo") : null;
                        if (codigo != null) this.lkpItem.Text = (codigo != null ? codigo.ToString() : "");
                    }
                }

                this.lkpItem.Focus();
            }
        }
        #endregion

        #region lkpTributacaoFormula
        /// <summary>
        /// Same guard-and-resolve pattern; a match rewrites the text to Handle_Descricao and sets
        /// HandleTributacaoFormula.
        /// </summary>
        private void lkpTributacaoFormula_Validated(object sender, EventArgs e)
        {
            if (lkpTributacaoFormula.Enabled && lkpTributacaoFormula.Properties.ReadOnly != true)
            {
                TributacaoFormula tributacaoFormula = new LookupTributacaoFormula().LookupTribFormulaCodigoDescricao<TributacaoFormula>(this.lkpTributacaoFormula, "Handle_Descricao");
                if (tributacaoFormula != null)
                {
                    this.lkpTributacaoFormula.Text = tributacaoFormula.Handle_Descricao;
                    TributacaoCnpj tributacao = (TributacaoCnpj)this.bsTributacaoCnpj.DataSource;
                    tributacao.HandleTributacaoFormula = tributacaoFormula;
                }
            }
        }
        #endregion

        #region lkpSigla
        /// <summary>
        /// Unlike the other lookups, there is no enabled or read-only guard. UfDestino is assigned
        /// whatever GetSelectedObject returns for the current selection.
        /// </summary>
        private void lkpSigla_Validated(object sender, EventArgs e)
        {
            (bsTributacaoCnpj.DataSource as TributacaoCnpj).UfDestino = lkpUfDestino.GetSelectedObject<Uf>();
        }
        #endregion

        #region EdtCnpjLeave
        /// <summary>
        /// A blank entry is left alone, so the not-empty rule reports it. Otherwise the mask is
        /// stripped before ValidaCNPJ. A valid number is reformatted by FormatarCNPJ and fits the
        /// editor's MaxLength of 18. An invalid one shows a message, takes focus back, and is left
        /// as the stripped digits.
        /// </summary>
        private void edtCnpj_Leave(object sender, EventArgs e)
        {
            if (this.edtCnpj.Text.Trim() != "")
            {
                string cnpj = Validacao.RemoverMascara(this.edtCnpj.Text);

                if (!Validacao.ValidaCNPJ(cnpj))
                {
                    ControlMessage.ShowMessage("CNPJ inválido.");
                    this.edtCnpj.Focus();
                }
                else
                    cnpj = Validacao.FormatarCNPJ(cnpj);

                // Runs on both branches, so the text always ends up either formatted or unmasked,
                // never as originally typed.
                this.edtCnpj.Text = cnpj;
            }
        }
        #endregion

        #region lkpTributacaoFormula
        /// <summary>
        /// The picked handle becomes the text; the Validated handler resolves it to a
        /// TributacaoFormula when focus leaves.
        /// </summary>
        private void lkpTributacaoFormula_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesTributacaoFormula form = new FormPesTributacaoFormula())
                {
                    form.ShowDialog();
                    object tipo_desc = !form.donotlookup ? form.GetValueSelectedByFieldName("handle") : null;
                    if (tipo_desc != null) this.lkpTributacaoFormula.Text = tipo_desc.ToString();
                }
                this.lkpTributacaoFormula.Focus();
            }
        }
        #endregion

        #region SetConfig
        /// <summary>
        /// Each preset above 0 is loaded and, when found, assigned to the record and shown in its
        /// editor. The entity is set here directly because changing Text in code does not run the
        /// Validated handlers that normally assign it. CancelPopup is called after setting text on
        /// the two UF lookups and the formula editor. The branch uses FiliaisBLL rather than
        /// EntityManagerBLL.Load.
        /// </summary>
        private void setConfiguracoes()
        {   
            if (handleFilial > 0)
            {
                var filial = new FiliaisBLL().GetFilialPorHandle(handleFilial);
                if (filial!=null)
                {
                    (bsTributacaoCnpj.DataSource as TributacaoCnpj).FilHandle = filial;
                    this.lkpFilial.Text = filial.HandleNome;
                }
            }

            if (handleModelo > 0)
            {
                var modelo =new EntityManagerBLL().Load<Modelos>(handleModelo);
                if (modelo != null)
                {
                    (bsTributacaoCnpj.DataSource as TributacaoCnpj).Modelo = modelo;
                    this.lkpModelo.Text = modelo.Handle_Descricao;
                }
            }

            if (handleUf > 0)
            {
                var uf = new EntityManagerBLL().Load<Uf>(handleUf);
                if (uf != null)
                {
                    (bsTributacaoCnpj.DataSource as TributacaoCnpj).UfDestino = uf;
                    this.lkpUfDestino.Text = uf.Sigla_Uf;
                    this.lkpUfDestino.CancelPopup();
                }
            }

            if (handleUfOrigem > 0)
            {
                var ufOrigem = new EntityManagerBLL().Load<Uf>(handleUfOrigem);
                if (ufOrigem != null)
                {
                    (bsTributacaoCnpj.DataSource as TributacaoCnpj).UfOrigem = ufOrigem;
                    this.lkpUfOrigem.Text = ufOrigem.Sigla_Uf;
                    this.lkpUfOrigem.CancelPopup();
                }
            }

            if (handleFormula > 0)
            {
                var formula = new EntityManagerBLL().Load<TributacaoFormula>(handleFormula);
                if (formula!=null)
                {
                    (bsTributacaoCnpj.DataSource as TributacaoCnpj).HandleTributacaoFormula = formula;
                    this.lkpTributacaoFormula.Text = formula.Handle_Descricao;
                    this.lkpTributacaoFormula.CancelPopup();
                }
            }
        }
        #endregion

        #region FormManTributacaoCnpj_Shown
        /// <summary>
        /// Limited to inserts so presets never overwrite a record loaded by LoadKey for editing.
        /// </summary>
        private void FormManTributacaoCnpj_Shown(object sender, EventArgs e)
        {
             if (Operation == OperationForm.Insert) setConfiguracoes();
        }
        #endregion

        #region AfterPersist
        /// <summary>
        /// Returns the Handle of the record currently in the binding source, read after Save has
        /// run.
        /// </summary>
        protected override object AfterPersist()
        {
            return (bsTributacaoCnpj.DataSource as TributacaoCnpj).Handle;
        }
        #endregion

        #region lkpTributacaoAplic
        /// <summary>
        /// Same guard-and-resolve pattern; a match sets TribAplicHandle and rewrites the text to
        /// Handle_Descricao.
        /// </summary>
        private void lkpTributacaoAplic_Validated(object sender, EventArgs e)
        {
            if (lkpTributacaoAplic.Enabled && lkpTributacaoAplic.Properties.ReadOnly != true)
            {
                TributacaoAplicacao trAplic = new LookupTributacaoAplicacao().LookupTribAplicacaoCodigoDescricao<TributacaoAplicacao>(this.lkpTributacaoAplic, "Handle_Descricao");
                if (trAplic != null)
                {
                    this.lkpTributacaoAplic.Text = trAplic.Handle_Descricao;
                    TributacaoCnpj tributacao = (TributacaoCnpj)this.bsTributacaoCnpj.DataSource;
                    tributacao.TribAplicHandle = trAplic;
                }
            }
        }

        /// <summary>
        /// The picked handle is written as text and resolved by lkpTributacaoAplic_Validated on
        /// leaving the editor.
        /// </summary>
        private void lkpTributacaoAplic_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesTributacaoAplicacao form = new FormPesTributacaoAplicacao())
                {
                    form.ShowDialog();

                    object handle = !form.donotlookup ? form.GetValueSelectedByFieldName("handle") : null;
                    if (handle != null) this.lkpTributacaoAplic.Text = (handle != null ? handle.ToString() : "");
                }
                this.lkpTributacaoAplic.Focus();
            }
        }
        #endregion
        #endregion

        #region getTipoItemModelo
        /// <summary>
        /// Returns "" with no Modelo, otherwise "Serviço" or "Produto" by asking ModelosBLL about
        /// the model's Handle. Callers only test for "Serviço", so "" and "Produto" lead to the
        /// same branch.
        /// </summary>
        private string getTipoItemModelo()
        {
            if ((bsTributacaoCnpj.DataSource as TributacaoCnpj).Modelo != null)
            {
                
                if (ModelosBLL.getIsModeloNotaServicoTransporte((bsTributacaoCnpj.DataSource as TributacaoCnpj).Modelo.Handle))
                    return "Serviço";
                else
                    return "Produto";
            }
            else
                return "";

        }
        #endregion

        #region lkpUfOrigem
        /// <summary>
        /// Same as the destination UF: no guard, and UfOrigem takes whatever the lookup currently
        /// has selected.
        /// </summary>
        private void lkpUfOrigem_Validated(object sender, EventArgs e)
        {
            (bsTributacaoCnpj.DataSource as TributacaoCnpj).UfOrigem = lkpUfOrigem.GetSelectedObject<Uf>();
        }

        /// <summary>
        /// The UF search returns the "sigla" field rather than a handle, and that sigla is what
        /// gets written into the editor text.
        /// </summary>
        private void lkpUfOrigem_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesUF form = new FormPesUF())
                {
                    form.ShowDialog();

                    object value = !form.donotlookup ? form.GetValueSelectedByFieldName("sigla") : null;
                    if (value != null) this.lkpUfOrigem.Text = (value != null ? value.ToString() : "");
                }
                this.lkpUfOrigem.Focus();
            }
        }
        #endregion

        #region lkpSigla
        private void lkpSigla_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesUF form = new FormPesUF())
                {
                    form.ShowDialog();

                    object value = !form.donotlookup ? form.GetValueSelectedByFieldName("sigla") : null;
                    if (value != null) this.lkpUfDestino.Text = (value != null ? value.ToString() : "");
                }
                this.lkpUfDestino.Focus();
            }
        }
        #endregion

        #region Métodos Campos CFOP

        /// <summary>
        /// Runs on every Leave, with no enabled or read-only check. A resolved CFOP rewrites the
        /// code, truncates the description to 50 characters to match the editor's MaxLength, and
        /// stores both in the record. It then copies them into the contributor and non-contributor
        /// fields only where those are still empty. For example, with both empty, one Simples pick
        /// fills all three pairs. With the contributor CFOP already set, only the non-contributor
        /// pair is copied.
        /// </summary>
        private void edtSimplesCfop_Leave(object sender, EventArgs e)
        {
            CodFiscal codFiscal = new LookupCfop().LookupCodFiscal<CodFiscal>(this.edtSimplesCfop, "Cfop_Descricao");
            if (codFiscal != null)
            {
                this.edtSimplesCfop.Text = codFiscal.Cfop;
                this.edtSimplesCfopDesc.Text = codFiscal.Descricao.RetornarSubstring(50);
                (bsTributacaoCnpj.DataSource as TributacaoCnpj).SimplesCfop = this.edtSimplesCfop.Text;
                (bsTributacaoCnpj.DataSource as TributacaoCnpj).SimplesCfopDesc = this.edtSimplesCfopDesc.Text;

                //copia para os campos abaixo
                if (String.IsNullOrEmpty(this.edtContribCfop.Text))
                {
                    this.edtContribCfop.Text = this.edtSimplesCfop.Text;
                    this.edtContribCfopDesc.Text = this.edtSimplesCfopDesc.Text;
                    (bsTributacaoCnpj.DataSource as TributacaoCnpj).ContribCfop = this.edtContribCfop.Text;
                    (bsTributacaoCnpj.DataSource as TributacaoCnpj).ContribCfopDesc = this.edtContribCfopDesc.Text;
                }
                if (String.IsNullOrEmpty(this.edtNContribCfop.Text))
                {
                    this.edtNContribCfop.Text = this.edtSimplesCfop.Text;
                    this.edtNContribCfopDesc.Text = this.edtSimplesCfopDesc.Text;
                    (bsTributacaoCnpj.DataSource as TributacaoCnpj).NcontribCfop = this.edtNContribCfop.Text;
                    (bsTributacaoCnpj.DataSource as TributacaoCnpj).NcontribCfopDesc = this.edtNContribCfopDesc.Text;
                }
            }
        }

        /// <summary>
        /// Resolves only its own field; unlike the Simples handler, it copies nothing elsewhere. On
        /// no match, the record keeps its previous values.
        /// </summary>
        private void edtContribCfop_Leave(object sender, EventArgs e)
        {
            CodFiscal codFiscal = new LookupCfop().LookupCodFiscal<CodFiscal>(this.edtContribCfop, "Cfop_Descricao");
            if (codFiscal != null)
            {
                this.edtContribCfop.Text = codFiscal.Cfop;
                this.edtContribCfopDesc.Text = codFiscal.Descricao.RetornarSubstring(50);
                (bsTributacaoCnpj.DataSource as TributacaoCnpj).ContribCfop = this.edtContribCfop.Text;
                (bsTributacaoCnpj.DataSource as TributacaoCnpj).ContribCfopDesc = this.edtContribCfopDesc.Text;
            }
        }

        /// <summary>
        /// Same as the contributor handler, writing NcontribCfop and NcontribCfopDesc.
        /// </summary>
        private void edtNContribCfop_Leave(object sender, EventArgs e)
        {
            CodFiscal codFiscal = new LookupCfop().LookupCodFiscal<CodFiscal>(this.edtNContribCfop, "Cfop_Descricao");
            if (codFiscal != null)
            {
                this.edtNContribCfop.Text = codFiscal.Cfop;
                this.edtNContribCfopDesc.Text = codFiscal.Descricao.RetornarSubstring(50);
                (bsTributacaoCnpj.DataSource as TributacaoCnpj).NcontribCfop = this.edtNContribCfop.Text;
                (bsTributacaoCnpj.DataSource as TributacaoCnpj).NcontribCfopDesc = this.edtNContribCfopDesc.Text;
            }
        }

        /// <summary>
        /// The picked cfop code is written as text. Focus then returns so that leaving the editor
        /// runs edtSimplesCfop_Leave, which fills the description and may copy into the other two
        /// CFOP fields.
        /// </summary>
        private void edtSimplesCfop_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesCodFiscal form = new FormPesCodFiscal())
                {
                    form.ShowDialog();
                    object cfop = !form.donotlookup ? form.GetValueSelectedByFieldName("cfop") : null;
                    if (cfop != null) this.edtSimplesCfop.Text = (cfop != null ? cfop.ToString() : "");
                }
                this.edtSimplesCfop.Focus();
            }
        }

        /// <summary>
        /// Same search as the Simples field; edtContribCfop_Leave resolves the result.
        /// </summary>
        private void edtContribCfop_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesCodFiscal form = new FormPesCodFiscal())
                {
                    form.ShowDialog();
                    object cfop = !form.donotlookup ? form.GetValueSelectedByFieldName("cfop") : null;
                    if (cfop != null) this.edtContribCfop.Text = (cfop != null ? cfop.ToString() : "");
                }
                this.edtContribCfop.Focus();
            }
        }

        /// <summary>
        /// Same search; edtNContribCfop_Leave resolves the written code and fills its description.
        /// </summary>
        private void edtNContribCfop_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesCodFiscal form = new FormPesCodFiscal())
                {
                    form.ShowDialog();
                    object cfop = !form.donotlookup ? form.GetValueSelectedByFieldName("cfop") : null;
                    if (cfop != null) this.edtNContribCfop.Text = (cfop != null ? cfop.ToString() : "");
                }
                this.edtNContribCfop.Focus();
            }
        }
        #endregion
    }
}
