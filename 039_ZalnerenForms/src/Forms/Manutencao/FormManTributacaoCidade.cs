/*
 * Edits one TributacaoCidade record in a DevExpress WinForms dialog, holding the entity as the
 * DataSource of a BindingSource that every handler casts and writes into. Most reference fields
 * are bound one way for display only, so each editor's Validated or Leave handler resolves the
 * typed text through a lookup helper and assigns the resolved object to the entity. The Plus
 * buttons open search dialogs that only put a key into the editor's text, and the later Validated
 * or Leave event turns that text into an entity. On insert, the Shown event fills defaults from
 * the public handle properties. Save then checks for a duplicate, stamps audit fields and
 * persists, and AfterPersist returns the record's Handle.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static Nucleo.Forms.Util.LookUpEditExtensions;

namespace Zalneren.Forms.Forms.Manutencao
{
    /// <summary>
    /// Operation, dxValidationProvider, the validation rules and the LoadKey, Save and AfterPersist
    /// hooks used below are inherited from FormMan.
    /// </summary>
    public class FormManTributacaoCidade : Zalneren.Forms.FormMan
    {
        #region Designer generated code

        private LabelControl labelControl1;
        private ComboBoxEdit lkpModelo;
        private LabelControl labelControl2;
        private ComboBoxEdit lkpFilial;
        private LabelControl labelControl3;
        private LookUpEdit lkpUfDestino;
        /// <summary>
        /// Despite its name, this label reads "Cidade :" and sits beside lkpCidade.
        /// </summary>
        private LabelControl lblCnpjCpf;
        private LabelControl labelControl5;
        public ComboBoxEdit lkpTributacaoFormula;
        private LabelControl labelControl6;
        private TextEdit edtSimplesCfopDesc;
        /// <summary>
        /// Every handler casts DataSource to TributacaoCidade, so it must hold exactly one such
        /// entity at all times: a new one from the constructor, or the loaded one from LoadKey.
        /// </summary>
        private BindingSource bsTributacaoCidade;
        private LabelControl labelControl7;
        public ComboBoxEdit lkpTributacaoAplic;
        private LabelControl labelControl8;
        private LookUpEdit lkpUfOrigem;
        /// <summary>
        /// Code editor for the Simples CFOP; leaving it can also fill the contributor and
        /// non-contributor CFOPs when those are still empty.
        /// </summary>
        protected DevExpress.XtraEditors.ComboBoxEdit edtSimplesCfop;
        private GroupControl grpCfopNContrib;
        protected ComboBoxEdit edtNContribCfop;
        private TextEdit edtNContribCfopDesc;
        private GroupControl grpCfopContrib;
        protected ComboBoxEdit edtContribCfop;
        private TextEdit edtContribCfopDesc;
        private ComboBoxEdit lkpCidade;
        private LookUpEdit lkpItemListaServico;
        private LabelControl lblItemListaServico;

        private System.ComponentModel.IContainer components = null;

        #endregion

        /// <summary>
        /// Preset handles read by setConfiguracoes when the form opens for insert; a value of zero
        /// or less means no preset for that field, and each must be set before the form is shown.
        /// </summary>
        public int handleModelo { get; set; }
        public int handleFilial { get; set; }
        public int handleUf { get; set; }
        public int handleUfOrigem { get; set; }
        public int handleFormula { get; set; }

        /// <summary>
        /// The empty entity gives the handlers and bindings a target before any record is loaded;
        /// LoadKey replaces it when an existing record is edited.
        /// </summary>
        public FormManTributacaoCidade()
        {
            InitializeComponent();

            //Data source
            bsTributacaoCidade.DataSource = new TributacaoCidade();



            //Foi necessário inserir nos componentes o campo validated, pois existia uma duplicidade na consulta, por causa do bindsource
            //Bind dos Lookedit
            lkpModelo.DataBindings.Add("EditValue", bsTributacaoCidade, "Modelo.Handle_Descricao", true, DataSourceUpdateMode.Never);
            // With DataSourceUpdateMode.Never these bindings only display the entity's values and
            // never write edits back; the entity's reference properties change only through the
            // Validated handlers below.
            lkpFilial.DataBindings.Add("EditValue", bsTributacaoCidade, "FilHandle.HandleNome", true, DataSourceUpdateMode.Never);
            lkpUfOrigem.DataBindings.Add("EditValue", bsTributacaoCidade, "UfOrigem.Handle", true, DataSourceUpdateMode.Never);
            lkpUfDestino.DataBindings.Add("EditValue", bsTributacaoCidade, "UfDestino.Handle", true, DataSourceUpdateMode.Never);
            lkpItemListaServico.DataBindings.Add("EditValue", bsTributacaoCidade, "ItesHandle.Handle", true, DataSourceUpdateMode.Never);
            lkpTributacaoFormula.DataBindings.Add("EditValue", bsTributacaoCidade, "HandleTributacaoFormula.Handle_Descricao", true, DataSourceUpdateMode.Never);
            lkpCidade.DataBindings.Add("EditValue", bsTributacaoCidade, "CidHandle.Cidade_Uf", true, DataSourceUpdateMode.Never);
            // The description fields use the default binding mode, so text set here and by the
            // Leave handlers also flows back into the entity's description properties.
            edtSimplesCfopDesc.DataBindings.Add("EditValue", bsTributacaoCidade, "SimplesCfopDesc");
            edtContribCfopDesc.DataBindings.Add("EditValue", bsTributacaoCidade, "ContribCfopDesc");
            edtNContribCfopDesc.DataBindings.Add("EditValue", bsTributacaoCidade, "NcontribCfopDesc");
            lkpTributacaoAplic.DataBindings.Add("EditValue", bsTributacaoCidade, "TribAplicHandle.Handle_Descricao", true, DataSourceUpdateMode.Never);

            // The CFOP code editors are bound two ways as plain strings, with no lookup object
            // behind them.
            edtSimplesCfop.DataBindings.Add("EditValue", bsTributacaoCidade, "SimplesCfop");
            edtContribCfop.DataBindings.Add("EditValue", bsTributacaoCidade, "ContribCfop");
            edtNContribCfop.DataBindings.Add("EditValue", bsTributacaoCidade, "NcontribCfop");

            // The UF and service-item lookups are filled with complete lists from
            // EntityManagerBLL, passing the display field name and then the value field name; both
            // UF editors show Sigla_Uf and key on Handle.
            lkpUfOrigem.SetDataSource(new EntityManagerBLL().List<Uf>(), "Sigla_Uf", "Handle");
            lkpUfDestino.SetDataSource(new EntityManagerBLL().List<Uf>(), "Sigla_Uf", "Handle");
            lkpItemListaServico.SetDataSource(new EntityManagerBLL().List<ItemListaServico>(), "Codigo_Descricao", "Handle");


            // Every selection field uses the NotSelected rule except the service item, which uses
            // the NotEmpty rule instead.
            dxValidationProvider.SetValidationRule(lkpModelo, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(lkpFilial, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(lkpUfOrigem, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(lkpUfDestino, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(lkpItemListaServico, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpCidade, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(lkpTributacaoFormula, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(lkpTributacaoAplic, ValidationRuleNotSelected);
        }

        /// <summary>
        /// The key must be a boxed int, because the direct cast throws otherwise; the loaded entity
        /// becomes the DataSource, so every binding refreshes to it.
        /// </summary>
        protected override void LoadKey(object value)
        {
            bsTributacaoCidade.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<TributacaoCidade>((int)value);
        }

        /// <summary>
        /// The duplicate query runs on both paths, but its result only gates inserts; updates
        /// always save and return true.
        /// </summary>
        protected override bool Save()
        {
            // The entity's current values are checked for an existing record with the same
            // combination of fields.
            IList<TributacaoCidade> trib = new TributacaoBLL().ValidaInclusaoTributacaoCidade(bsTributacaoCidade.DataSource as TributacaoCidade);// filial, modelo, uf_origem, uf_destino, cnpj, item

            if (Operation == OperationForm.Insert)
            {
                // Only a null result lets the insert go ahead; the insert audit fields get the
                // user login, the date with the time removed and the time with the date removed.
                if (trib == null)
                {
                    (bsTributacaoCidade.DataSource as TributacaoCidade).IUsuario = GlobalUsuario.Usuario.Login;
                    (bsTributacaoCidade.DataSource as TributacaoCidade).IData = DateTimeUtil.RemoveHoras(DateTime.Now);
                    (bsTributacaoCidade.DataSource as TributacaoCidade).IHora = DateTimeUtil.RemoveData(DateTime.Now);
                    // The entity manager is cleared before the DataSource object is saved in an
                    // automatic transaction; the update branch follows the same order after
                    // stamping the A-prefixed audit fields.
                    new EntityManagerBLL().Clear();
                    new EntityManagerBLL().SaveAutoTransaction(bsTributacaoCidade.DataSource);

                    // Returning true tells the base form that the record was persisted.
                    return true;
                }
                else
                {
                    // Any non-null result is treated as a duplicate, so the user is told and false
                    // keeps the record unsaved.
                    ControlMessage.ShowMessageInformation(
                        $"Já existe tributação cadastrada com esse mesmo Modelo, Filial, UF, CNPJ, Item e Aplicação.");

                    return false;

                }

            }
            else
            {
                (bsTributacaoCidade.DataSource as TributacaoCidade).AUsuario = GlobalUsuario.Usuario.Login;
                (bsTributacaoCidade.DataSource as TributacaoCidade).AData = DateTimeUtil.RemoveHoras(DateTime.Now);
                (bsTributacaoCidade.DataSource as TributacaoCidade).AHora = DateTimeUtil.RemoveData(DateTime.Now);
                new EntityManagerBLL().Clear();
                new EntityManagerBLL().SaveAutoTransaction(bsTributacaoCidade.DataSource);

                return true;
            }
        }

        /// <summary>
        /// Runs only when the editor is enabled and editable, so a locked field never rewrites the
        /// entity. The helper resolves the typed text against Handle_Descricao; on a match the text
        /// is normalized and the entity's Modelo set, and with no match the entity keeps its
        /// previous Modelo.
        /// </summary>
        private void lkpModelo_Validated(object sender, EventArgs e)
        {
            if (this.lkpModelo.Enabled == true && this.lkpModelo.Properties.ReadOnly == false)
            {
                Modelos modelo = new LookupModelo().LookupModeloCodigoDescricao<Modelos>(this.lkpModelo, "Handle_Descricao");

                if (modelo != null)
                {
                    this.lkpModelo.Text = modelo.Handle_Descricao;

                    TributacaoCidade Trib = (TributacaoCidade)bsTributacaoCidade.DataSource;

                    Trib.Modelo = modelo;
                }
            }
        }

        /// <summary>
        /// Only the Plus button, which the designer also maps to F5, opens the search dialog. A
        /// chosen row's "handle" value goes into the text, and lkpModelo_Validated resolves it once
        /// focus leaves the editor.
        /// </summary>
        private void lkpModelo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesModelos frmPesModelos = new FormPesModelos())
                {
                    frmPesModelos.ShowDialog();

                    var retorno = !frmPesModelos.donotlookup ? frmPesModelos.GetValueSelectedByFieldName("handle") : null;

                    if (retorno != null) this.lkpModelo.Text = (retorno != null) ? retorno.ToString() : "";
                }

                this.lkpModelo.Focus();
            }
        }

        /// <summary>
        /// Same guard and flow as the model field, but resolved through the static LookupFilial
        /// helper on HandleNome and stored in FilHandle.
        /// </summary>
        private void lkpFilial_Validated(object sender, EventArgs e)
        {
            if (this.lkpFilial.Enabled == true && this.lkpFilial.Properties.ReadOnly == false)
            {
                SigFiliais filial = LookupFilial.LookupFilialGeral<SigFiliais>(this.lkpFilial, "HandleNome");

                if (filial != null)
                {
                    this.lkpFilial.Text = filial.HandleNome;

                    (bsTributacaoCidade.DataSource as TributacaoCidade).FilHandle = filial;
                }
            }
        }

        /// <summary>
        /// Writes the selected branch's "handle" into the text for lkpFilial_Validated to resolve
        /// later; a cancelled dialog (donotlookup) leaves the text unchanged.
        /// </summary>
        private void lkpFilial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesFiliais frmPesFiliais = new FormPesFiliais())
                {
                    frmPesFiliais.ShowDialog();

                    var retorno = !frmPesFiliais.donotlookup ? frmPesFiliais.GetValueSelectedByFieldName("handle") : null;

                    if (retorno != null) this.lkpFilial.Text = (retorno != null) ? retorno.ToString() : "";
                }

                this.lkpFilial.Focus();
            }
        }

        /// <summary>
        /// Resolves the typed formula text on Handle_Descricao under the same enabled and editable
        /// guard, and sets HandleTributacaoFormula only on a match.
        /// </summary>
        private void lkpTributacaoFormula_Validated(object sender, EventArgs e)
        {
            if (this.lkpTributacaoFormula.Enabled == true && this.lkpTributacaoFormula.Properties.ReadOnly == false)
            {
                TributacaoFormula tributacaoFormula = new LookupTributacaoFormula().LookupTribFormulaCodigoDescricao<TributacaoFormula>(this.lkpTributacaoFormula, "Handle_Descricao");

                if (tributacaoFormula != null)
                {
                    this.lkpTributacaoFormula.Text = tributacaoFormula.Handle_Descricao;

                    TributacaoCidade Trib = (TributacaoCidade)bsTributacaoCidade.DataSource;

                    Trib.HandleTributacaoFormula = tributacaoFormula;
                }
            }
        }

        /// <summary>
        /// Handles the destination UF editor; unlike the combo handlers it has no enabled or
        /// read-only guard and always overwrites UfDestino with the lookup's selected row.
        /// </summary>
        private void lkpSigla_Validated(object sender, EventArgs e)
        {
            (bsTributacaoCidade.DataSource as TributacaoCidade).UfDestino = lkpUfDestino.GetSelectedObject<Uf>();
        }

        /// <summary>
        /// The selected formula's "handle" is written as text only; lkpTributacaoFormula_Validated
        /// does the actual assignment.
        /// </summary>
        private void lkpTributacaoFormula_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesTributacaoFormula frmPesTribFormula = new FormPesTributacaoFormula())
                {
                    frmPesTribFormula.ShowDialog();

                    var retorno = !frmPesTribFormula.donotlookup ? frmPesTribFormula.GetValueSelectedByFieldName("handle") : null;

                    if (retorno != null) this.lkpTributacaoFormula.Text = retorno.ToString();
                }

                this.lkpTributacaoFormula.Focus();
            }
        }

        /// <summary>
        /// Each preset is applied on its own: a handle above zero is loaded, and if an entity comes
        /// back both the entity property and the editor text are set. Example: handleUf = 0 skips
        /// the destination UF, while handleFormula = 3 loads formula 3 and shows its
        /// Handle_Descricao.
        /// </summary>
        private void setConfiguracoes()
        {
            if (handleFilial > 0)
            {
                // The branch is loaded through FiliaisBLL, while the other presets use the generic
                // Load.
                SigFiliais filial = new FiliaisBLL().GetFilialPorHandle(handleFilial);

                if (filial != null)
                {
                    (bsTributacaoCidade.DataSource as TributacaoCidade).FilHandle = filial;
                    lkpFilial.Text = filial.HandleNome;
                }
            }

            if (handleModelo > 0)
            {
                Modelos modeloHandle = new EntityManagerBLL().Load<Modelos>(handleModelo);

                if (modeloHandle != null)
                {
                    (bsTributacaoCidade.DataSource as TributacaoCidade).Modelo = modeloHandle;
                    lkpModelo.Text = modeloHandle.Handle_Descricao;
                }
            }

            if (handleUf > 0)
            {
                Uf uf = new EntityManagerBLL().Load<Uf>(handleUf);
                if (uf != null)
                {
                    (bsTributacaoCidade.DataSource as TributacaoCidade).UfDestino = uf;
                    lkpUfDestino.Text = uf.Sigla_Uf;
                    // Setting the text is followed by closing any open dropdown, and the origin UF
                    // and formula branches do the same.
                    lkpUfDestino.CancelPopup();

                }
            }
            if (handleUfOrigem > 0)
            {
                Uf uf = new EntityManagerBLL().Load<Uf>(handleUfOrigem);
                if (uf != null)
                {
                    (bsTributacaoCidade.DataSource as TributacaoCidade).UfOrigem = uf;
                    lkpUfOrigem.Text = uf.Sigla_Uf;
                    lkpUfOrigem.CancelPopup();

                }
            }
            if (handleFormula > 0)
            {
                TributacaoFormula formula = new EntityManagerBLL().Load<TributacaoFormula>(handleFormula);
                if (formula != null)
                {
                    (bsTributacaoCidade.DataSource as TributacaoCidade).HandleTributacaoFormula = formula;
                    lkpTributacaoFormula.Text = formula.Handle_Descricao;
                    lkpTributacaoFormula.CancelPopup();

                }
            }
        }

        /// <summary>
        /// Presets apply only on insert, so an edited record keeps its loaded values; Shown fires
        /// after the constructor, so the handle properties set by the caller are already in place.
        /// </summary>
        private void FormManTributacaoCidade_Shown(object sender, EventArgs e)
        {
            if (Operation == OperationForm.Insert)
                setConfiguracoes();
        }

        /// <summary>
        /// Hands the saved entity's Handle back to the base form as the persisted key.
        /// </summary>
        protected override object AfterPersist()
        {
            return (bsTributacaoCidade.DataSource as TributacaoCidade).Handle;
        }

        /// <summary>
        /// Resolves the application text on Handle_Descricao when the editor is enabled and
        /// editable, and sets TribAplicHandle only on a match.
        /// </summary>
        private void lkpTributacaoAplic_Validated(object sender, EventArgs e)
        {
            if (this.lkpTributacaoAplic.Enabled == true && this.lkpTributacaoAplic.Properties.ReadOnly == false)
            {
                TributacaoAplicacao tributacaoAplic = new LookupTributacaoAplicacao().LookupTribAplicacaoCodigoDescricao<TributacaoAplicacao>(this.lkpTributacaoAplic, "Handle_Descricao");

                if (tributacaoAplic != null)
                {
                    this.lkpTributacaoAplic.Text = tributacaoAplic.Handle_Descricao;

                    TributacaoCidade Trib = (TributacaoCidade)bsTributacaoCidade.DataSource;

                    Trib.TribAplicHandle = tributacaoAplic;
                }
            }
        }

        /// <summary>
        /// The selected application's "handle" becomes the text, and lkpTributacaoAplic_Validated
        /// resolves it later.
        /// </summary>
        private void lkpTributacaoAplic_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesTributacaoAplicacao frmPesTributacaoAplic = new FormPesTributacaoAplicacao())
                {
                    frmPesTributacaoAplic.ShowDialog();

                    var retorno = !frmPesTributacaoAplic.donotlookup ? frmPesTributacaoAplic.GetValueSelectedByFieldName("handle") : null;

                    if (retorno != null) this.lkpTributacaoAplic.Text = retorno.ToString();
                }

                this.lkpTributacaoAplic.Focus();
            }
        }

        /// <summary>
        /// Returns "Serviço" when ModelosBLL reports that the entity's model is a service or
        /// transport note model, "Produto" for any other model, and an empty string when no model
        /// is set.
        /// </summary>
        private string getTipoItemModelo()
        {
            if ((bsTributacaoCidade.DataSource as TributacaoCidade).Modelo != null)
            {
                if(ModelosBLL.getIsModeloNotaServicoTransporte((bsTributacaoCidade.DataSource as TributacaoCidade).Modelo.Handle))
                    return "Serviço";

                return "Produto";
            }

            return "";
        }


        /// <summary>
        /// Like the destination UF handler, this assigns with no enabled or read-only guard.
        /// </summary>
        private void lkpUfOrigem_Validated(object sender, EventArgs e)
        {
            (bsTributacaoCidade.DataSource as TributacaoCidade).UfOrigem = lkpUfOrigem.GetSelectedObject<Uf>();
        }

        /// <summary>
        /// The UF search returns its "sigla" column, which matches the Sigla_Uf display member, so
        /// the lookup can match the typed text.
        /// </summary>
        private void lkpUfOrigem_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesUF frmPesUf = new FormPesUF())
                {
                    frmPesUf.ShowDialog();

                    var retorno = !frmPesUf.donotlookup ? frmPesUf.GetValueSelectedByFieldName("sigla") : null;

                    if (retorno != null) this.lkpUfOrigem.Text = retorno.ToString();
                }

                this.lkpUfOrigem.Focus();
            }
        }

        /// <summary>
        /// The same UF search as the origin field, feeding the destination editor.
        /// </summary>
        private void lkpSigla_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesUF frmPesUf = new FormPesUF())
                {
                    frmPesUf.ShowDialog();

                    var retorno = !frmPesUf.donotlookup ? frmPesUf.GetValueSelectedByFieldName("sigla") : null;

                    if (retorno != null) this.lkpUfDestino.Text = retorno.ToString();
                }

                this.lkpUfDestino.Focus();
            }
        }

        /// <summary>
        /// Fires on Leave, not Validated. A resolved CFOP sets the code and a description cut to 50
        /// characters, matching MaxLength 50 on the description editors. Each of the other two
        /// CFOPs copies this one only if its own text is empty. Example: contributor empty and
        /// non-contributor already filled means only the contributor receives the copy.
        /// </summary>
        private void edtSimplesCfop_Leave(object sender, EventArgs e)
        {
            CodFiscal simplesCfop = new LookupCfop().LookupCodFiscal<CodFiscal>(edtSimplesCfop, "Cfop_Descricao");

            if (simplesCfop != null)
            {
                edtSimplesCfop.Text = simplesCfop.Cfop;
                edtSimplesCfopDesc.Text = simplesCfop.Descricao.RetornarSubstring(50);

                (bsTributacaoCidade.DataSource as TributacaoCidade).SimplesCfop = edtSimplesCfop.Text;
                (bsTributacaoCidade.DataSource as TributacaoCidade).SimplesCfopDesc = edtSimplesCfopDesc.Text;

                if (string.IsNullOrEmpty(edtContribCfop.Text))
                {
                    edtContribCfop.Text = edtSimplesCfop.Text;
                    edtContribCfopDesc.Text = edtSimplesCfopDesc.Text;

                    (bsTributacaoCidade.DataSource as TributacaoCidade).ContribCfop = edtContribCfop.Text;
                    (bsTributacaoCidade.DataSource as TributacaoCidade).ContribCfopDesc = edtContribCfopDesc.Text;
                }

                if (string.IsNullOrEmpty(edtNContribCfop.Text))
                {
                    edtNContribCfop.Text = edtSimplesCfop.Text;
                    edtNContribCfopDesc.Text = edtSimplesCfopDesc.Text;

                    (bsTributacaoCidade.DataSource as TributacaoCidade).NcontribCfop = edtNContribCfop.Text;
                    (bsTributacaoCidade.DataSource as TributacaoCidade).NcontribCfopDesc = edtNContribCfopDesc.Text;
                }
            }
        }

        /// <summary>
        /// Resolves only the contributor CFOP and, unlike the Simples handler, copies it to no
        /// other field.
        /// </summary>
        private void edtContribCfop_Leave(object sender, EventArgs e)
        {
            CodFiscal contribCfop = new LookupCfop().LookupCodFiscal<CodFiscal>(edtContribCfop, "Cfop_Descricao");

            if (contribCfop != null)
            {
                edtContribCfop.Text = contribCfop.Cfop;
                edtContribCfopDesc.Text = contribCfop.Descricao.RetornarSubstring(50);

                (bsTributacaoCidade.DataSource as TributacaoCidade).ContribCfop = edtContribCfop.Text;
                (bsTributacaoCidade.DataSource as TributacaoCidade).ContribCfopDesc = edtContribCfopDesc.Text;
            }
        }

        /// <summary>
        /// Resolves only the non-contributor CFOP, truncating its description to 50 characters.
        /// </summary>
        private void edtNContribCfop_Leave(object sender, EventArgs e)
        {
            CodFiscal nContribCfop = new LookupCfop().LookupCodFiscal<CodFiscal>(edtNContribCfop, "Cfop_Descricao");

            if (nContribCfop != null)
            {
                edtNContribCfop.Text = nContribCfop.Cfop;
                edtNContribCfopDesc.Text = nContribCfop.Descricao.RetornarSubstring(50);

                (bsTributacaoCidade.DataSource as TributacaoCidade).NcontribCfop = edtNContribCfop.Text;
                (bsTributacaoCidade.DataSource as TributacaoCidade).NcontribCfopDesc = edtNContribCfopDesc.Text;
            }
        }

        /// <summary>
        /// The dialog's "cfop" value is written as text, and focus is returned so that the Leave
        /// handler resolves it when the user moves on.
        /// </summary>
        private void edtSimplesCfop_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesCodFiscal frmPesCfop = new FormPesCodFiscal())
                {
                    frmPesCfop.ShowDialog();

                    var retorno = !frmPesCfop.donotlookup ? frmPesCfop.GetValueSelectedByFieldName("cfop") : null;

                    if (retorno != null) this.edtSimplesCfop.Text = retorno.ToString();
                }

                this.edtSimplesCfop.Focus();
            }
        }

        /// <summary>
        /// Same search as the Simples CFOP, targeting the contributor code.
        /// </summary>
        private void edtContribCfop_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesCodFiscal frmPesCfop = new FormPesCodFiscal())
                {
                    frmPesCfop.ShowDialog();

                    var retorno = !frmPesCfop.donotlookup ? frmPesCfop.GetValueSelectedByFieldName("cfop") : null;

                    if (retorno != null) this.edtContribCfop.Text = retorno.ToString();
                }

                this.edtContribCfop.Focus();
            }
        }

        /// <summary>
        /// Same search as the Simples CFOP, targeting the non-contributor code.
        /// </summary>
        private void edtNContribCfop_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesCodFiscal frmPesCfop = new FormPesCodFiscal())
                {
                    frmPesCfop.ShowDialog();

                    var retorno = !frmPesCfop.donotlookup ? frmPesCfop.GetValueSelectedByFieldName("cfop") : null;

                    if (retorno != null) this.edtNContribCfop.Text = retorno.ToString();
                }

                this.edtNContribCfop.Focus();
            }
        }

        /// <summary>
        /// Unlike the other search buttons, a cancelled or empty selection clears the text to ""
        /// instead of leaving it; the chosen value comes from the "codigo" column.
        /// </summary>
        private void lkpItemListaServico_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (var frmPesListaServicos = new FormPesListaServicos())
                {
                    frmPesListaServicos.ShowDialog();

                    var retorno = !frmPesListaServicos.donotlookup ? frmPesListaServicos.GetValueSelectedByFieldName("codigo") : null;

                    this.lkpItemListaServico.Text = (retorno != null) ? retorno.ToString() : "";
                }

                this.lkpItemListaServico.Focus();
            }
        }

        /// <summary>
        /// Assigns ItesHandle from the lookup's selected row with no enabled or read-only guard.
        /// </summary>
        private void lkpItemListaServico_Validated(object sender, EventArgs e)
        {
            (bsTributacaoCidade.DataSource as TributacaoCidade).ItesHandle = lkpItemListaServico.GetSelectedObject<ItemListaServico>();
        }

        /// <summary>
        /// Plus writes the chosen city's "Handle" into the text for lkpCidade_Validated to resolve.
        /// A Delete-kind button press clears EditValue instead.
        /// </summary>
        private void lkpCidade_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesCidades frmPesCidade = new FormPesCidades())
                {
                    frmPesCidade.ShowDialog();

                    var retorno = !frmPesCidade.donotlookup ? frmPesCidade.GetValueSelectedByFieldName("Handle") : null;

                    if (retorno != null) this.lkpCidade.Text = retorno.ToString();
                }

                this.lkpCidade.Focus();
            }

            if (e.Button.Kind == ButtonPredefines.Delete)
                lkpCidade.EditValue = null;
        }

        /// <summary>
        /// The typed text, which the designer forces to upper case, is resolved on Cidade_Uf_Ibge;
        /// on a match the text shows that value and CidHandle is set, otherwise the entity keeps
        /// its previous city.
        /// </summary>
        private void lkpCidade_Validated(object sender, EventArgs e)
        {
            if (lkpCidade.Enabled == true && lkpCidade.Properties.ReadOnly == false)
            {
                Cidades cidade = new LookupCidade().LookupCidadeHandleNomeUF<Cidades>(lkpCidade, "Cidade_Uf_Ibge");

                if (cidade != null)
                {
                    lkpCidade.Text = cidade.Cidade_Uf_Ibge;

                    TributacaoCidade tribCidade = (TributacaoCidade)bsTributacaoCidade.DataSource;

                    tribCidade.CidHandle = cidade;
                }
            }
        }

        #region Designer Code

        /// <summary>
        /// Disposes the components container only when disposing managed resources and it exists,
        /// then defers to the base form.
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
        /// Designer layout: adjusts inherited buttons and panels, places the labels and editors,
        /// gives each lookup a Combo and a Plus button (F5), and wires the ButtonClick, Validated,
        /// Leave and Shown handlers used above.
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lkpModelo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lkpUfDestino = new DevExpress.XtraEditors.LookUpEdit();
            this.lblCnpjCpf = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lkpTributacaoFormula = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.edtSimplesCfopDesc = new DevExpress.XtraEditors.TextEdit();
            this.bsTributacaoCidade = new BindingSource();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lkpTributacaoAplic = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.lkpUfOrigem = new DevExpress.XtraEditors.LookUpEdit();
            this.edtSimplesCfop = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grpCfopNContrib = new DevExpress.XtraEditors.GroupControl();
            this.edtNContribCfop = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtNContribCfopDesc = new DevExpress.XtraEditors.TextEdit();
            this.grpCfopContrib = new DevExpress.XtraEditors.GroupControl();
            this.edtContribCfop = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtContribCfopDesc = new DevExpress.XtraEditors.TextEdit();
            this.lkpCidade = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpItemListaServico = new DevExpress.XtraEditors.LookUpEdit();
            this.lblItemListaServico = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpModelo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpUfDestino.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTributacaoFormula.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSimplesCfopDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTributacaoCidade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTributacaoAplic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpUfOrigem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSimplesCfop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCfopNContrib)).BeginInit();
            this.grpCfopNContrib.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtNContribCfop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNContribCfopDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCfopContrib)).BeginInit();
            this.grpCfopContrib.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtContribCfop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContribCfopDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItemListaServico.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(328, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(408, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 415);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(493, 2);
            this.panelControlLinhaBottom.TabIndex = 21;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 417);
            this.panelControlBarra.Size = new System.Drawing.Size(493, 36);
            this.panelControlBarra.TabIndex = 22;
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(493, 28);
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(17, 48);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(41, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Modelo :";
            // 
            // lkpModelo
            // 
            this.lkpModelo.Location = new System.Drawing.Point(129, 44);
            this.lkpModelo.Name = "lkpModelo";
            this.lkpModelo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.lkpModelo.Size = new System.Drawing.Size(351, 20);
            this.lkpModelo.StyleController = this.styleController;
            this.lkpModelo.TabIndex = 1;
            this.lkpModelo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpModelo_ButtonClick);
            this.lkpModelo.Validated += new System.EventHandler(this.lkpModelo_Validated);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(17, 74);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(30, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Filial  :";
            // 
            // lkpFilial
            // 
            this.lkpFilial.Location = new System.Drawing.Point(129, 70);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject2, "", null, null, true)});
            this.lkpFilial.Size = new System.Drawing.Size(351, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 3;
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Validated += new System.EventHandler(this.lkpFilial_Validated);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(17, 126);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(62, 13);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "UF Destino : ";
            // 
            // lkpUfDestino
            // 
            this.lkpUfDestino.Location = new System.Drawing.Point(129, 122);
            this.lkpUfDestino.Name = "lkpUfDestino";
            this.lkpUfDestino.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject3, "", null, null, true)});
            this.lkpUfDestino.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Sigla_Uf", "Sigla_Uf")});
            this.lkpUfDestino.Properties.DisplayMember = "Sigla_Uf";
            this.lkpUfDestino.Properties.NullText = "";
            this.lkpUfDestino.Properties.ValueMember = "Handle";
            this.lkpUfDestino.Size = new System.Drawing.Size(351, 20);
            this.lkpUfDestino.StyleController = this.styleController;
            this.lkpUfDestino.TabIndex = 7;
            this.lkpUfDestino.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpSigla_ButtonClick);
            this.lkpUfDestino.Validated += new System.EventHandler(this.lkpSigla_Validated);
            // 
            // lblCnpjCpf
            // 
            this.lblCnpjCpf.Location = new System.Drawing.Point(17, 152);
            this.lblCnpjCpf.Name = "lblCnpjCpf";
            this.lblCnpjCpf.Size = new System.Drawing.Size(40, 13);
            this.lblCnpjCpf.TabIndex = 8;
            this.lblCnpjCpf.Text = "Cidade :";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(17, 204);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(99, 13);
            this.labelControl5.TabIndex = 12;
            this.labelControl5.Text = "Tributação Fórmula :";
            // 
            // lkpTributacaoFormula
            // 
            this.lkpTributacaoFormula.Location = new System.Drawing.Point(129, 200);
            this.lkpTributacaoFormula.Name = "lkpTributacaoFormula";
            this.lkpTributacaoFormula.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject4, "", null, null, true)});
            this.lkpTributacaoFormula.Size = new System.Drawing.Size(351, 20);
            this.lkpTributacaoFormula.StyleController = this.styleController;
            this.lkpTributacaoFormula.TabIndex = 13;
            this.lkpTributacaoFormula.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTributacaoFormula_ButtonClick);
            this.lkpTributacaoFormula.Validated += new System.EventHandler(this.lkpTributacaoFormula_Validated);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(17, 256);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(72, 13);
            this.labelControl6.TabIndex = 16;
            this.labelControl6.Text = "Simples CFOP :";
            // 
            // edtSimplesCfopDesc
            // 
            this.edtSimplesCfopDesc.Location = new System.Drawing.Point(201, 252);
            this.edtSimplesCfopDesc.Name = "edtSimplesCfopDesc";
            this.edtSimplesCfopDesc.Properties.MaxLength = 50;
            this.edtSimplesCfopDesc.Properties.ReadOnly = true;
            this.edtSimplesCfopDesc.Size = new System.Drawing.Size(279, 20);
            this.edtSimplesCfopDesc.StyleController = this.styleController;
            this.edtSimplesCfopDesc.TabIndex = 18;
            this.edtSimplesCfopDesc.TabStop = false;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(17, 230);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(106, 13);
            this.labelControl7.TabIndex = 14;
            this.labelControl7.Text = "Tributação Aplicação :";
            // 
            // lkpTributacaoAplic
            // 
            this.lkpTributacaoAplic.Location = new System.Drawing.Point(129, 226);
            this.lkpTributacaoAplic.Name = "lkpTributacaoAplic";
            this.lkpTributacaoAplic.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, "", null, null, true)});
            this.lkpTributacaoAplic.Size = new System.Drawing.Size(351, 20);
            this.lkpTributacaoAplic.StyleController = this.styleController;
            this.lkpTributacaoAplic.TabIndex = 15;
            this.lkpTributacaoAplic.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTributacaoAplic_ButtonClick);
            this.lkpTributacaoAplic.Validated += new System.EventHandler(this.lkpTributacaoAplic_Validated);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(17, 100);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(63, 13);
            this.labelControl8.TabIndex = 4;
            this.labelControl8.Text = "UF Origem  : ";
            // 
            // lkpUfOrigem
            // 
            this.lkpUfOrigem.Location = new System.Drawing.Point(129, 96);
            this.lkpUfOrigem.Name = "lkpUfOrigem";
            this.lkpUfOrigem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject6, "", null, null, true)});
            this.lkpUfOrigem.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Sigla_Uf", "Sigla_Uf")});
            this.lkpUfOrigem.Properties.DisplayMember = "Sigla_Uf";
            this.lkpUfOrigem.Properties.NullText = "";
            this.lkpUfOrigem.Properties.ValueMember = "Handle";
            this.lkpUfOrigem.Size = new System.Drawing.Size(351, 20);
            this.lkpUfOrigem.StyleController = this.styleController;
            this.lkpUfOrigem.TabIndex = 5;
            this.lkpUfOrigem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpUfOrigem_ButtonClick);
            this.lkpUfOrigem.Validated += new System.EventHandler(this.lkpUfOrigem_Validated);
            // 
            // edtSimplesCfop
            // 
            this.edtSimplesCfop.EditValue = "";
            this.edtSimplesCfop.Location = new System.Drawing.Point(129, 252);
            this.edtSimplesCfop.Name = "edtSimplesCfop";
            this.edtSimplesCfop.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject8, "", null, null, true)});
            this.edtSimplesCfop.Size = new System.Drawing.Size(66, 20);
            this.edtSimplesCfop.StyleController = this.styleController;
            this.edtSimplesCfop.TabIndex = 17;
            this.edtSimplesCfop.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtSimplesCfop_ButtonClick);
            this.edtSimplesCfop.Leave += new System.EventHandler(this.edtSimplesCfop_Leave);
            // 
            // grpCfopNContrib
            // 
            this.grpCfopNContrib.Controls.Add(this.edtNContribCfop);
            this.grpCfopNContrib.Controls.Add(this.edtNContribCfopDesc);
            this.grpCfopNContrib.Location = new System.Drawing.Point(17, 344);
            this.grpCfopNContrib.Name = "grpCfopNContrib";
            this.grpCfopNContrib.Size = new System.Drawing.Size(463, 57);
            this.grpCfopNContrib.TabIndex = 20;
            this.grpCfopNContrib.Text = "CFOP Não Contribuinte";
            // 
            // edtNContribCfop
            // 
            this.edtNContribCfop.EditValue = "";
            this.edtNContribCfop.Location = new System.Drawing.Point(7, 29);
            this.edtNContribCfop.Name = "edtNContribCfop";
            this.edtNContribCfop.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject10, "", null, null, true)});
            this.edtNContribCfop.Size = new System.Drawing.Size(66, 20);
            this.edtNContribCfop.StyleController = this.styleController;
            this.edtNContribCfop.TabIndex = 0;
            this.edtNContribCfop.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtNContribCfop_ButtonClick);
            this.edtNContribCfop.Leave += new System.EventHandler(this.edtNContribCfop_Leave);
            // 
            // edtNContribCfopDesc
            // 
            this.edtNContribCfopDesc.Location = new System.Drawing.Point(77, 29);
            this.edtNContribCfopDesc.Name = "edtNContribCfopDesc";
            this.edtNContribCfopDesc.Properties.MaxLength = 50;
            this.edtNContribCfopDesc.Properties.ReadOnly = true;
            this.edtNContribCfopDesc.Size = new System.Drawing.Size(378, 20);
            this.edtNContribCfopDesc.StyleController = this.styleController;
            this.edtNContribCfopDesc.TabIndex = 1;
            this.edtNContribCfopDesc.TabStop = false;
            // 
            // grpCfopContrib
            // 
            this.grpCfopContrib.Controls.Add(this.edtContribCfop);
            this.grpCfopContrib.Controls.Add(this.edtContribCfopDesc);
            this.grpCfopContrib.Location = new System.Drawing.Point(17, 279);
            this.grpCfopContrib.Name = "grpCfopContrib";
            this.grpCfopContrib.Size = new System.Drawing.Size(463, 57);
            this.grpCfopContrib.TabIndex = 19;
            this.grpCfopContrib.Text = "CFOP Contribuinte";
            // 
            // edtContribCfop
            // 
            this.edtContribCfop.EditValue = "";
            this.edtContribCfop.Location = new System.Drawing.Point(7, 29);
            this.edtContribCfop.Name = "edtContribCfop";
            this.edtContribCfop.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject11, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject12, "", null, null, true)});
            this.edtContribCfop.Size = new System.Drawing.Size(66, 20);
            this.edtContribCfop.StyleController = this.styleController;
            this.edtContribCfop.TabIndex = 0;
            this.edtContribCfop.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtContribCfop_ButtonClick);
            this.edtContribCfop.Leave += new System.EventHandler(this.edtContribCfop_Leave);
            // 
            // edtContribCfopDesc
            // 
            this.edtContribCfopDesc.Location = new System.Drawing.Point(77, 29);
            this.edtContribCfopDesc.Name = "edtContribCfopDesc";
            this.edtContribCfopDesc.Properties.MaxLength = 50;
            this.edtContribCfopDesc.Properties.ReadOnly = true;
            this.edtContribCfopDesc.Size = new System.Drawing.Size(378, 20);
            this.edtContribCfopDesc.StyleController = this.styleController;
            this.edtContribCfopDesc.TabIndex = 1;
            this.edtContribCfopDesc.TabStop = false;
            // 
            // lkpCidade
            // 
            this.lkpCidade.Location = new System.Drawing.Point(129, 148);
            this.lkpCidade.Name = "lkpCidade";
            this.lkpCidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject13, "", null, null, false)});
            this.lkpCidade.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.lkpCidade.Size = new System.Drawing.Size(351, 20);
            this.lkpCidade.StyleController = this.styleController;
            this.lkpCidade.TabIndex = 9;
            this.lkpCidade.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCidade_ButtonClick);
            this.lkpCidade.Validated += new System.EventHandler(this.lkpCidade_Validated);
            // 
            // lkpItemListaServico
            // 
            this.lkpItemListaServico.Location = new System.Drawing.Point(129, 174);
            this.lkpItemListaServico.Name = "lkpItemListaServico";
            this.lkpItemListaServico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject14, "", null, null, true)});
            this.lkpItemListaServico.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo_Descricao", "Item Serviço")});
            this.lkpItemListaServico.Properties.DisplayMember = "Codigo_Descricao";
            this.lkpItemListaServico.Properties.NullText = "";
            this.lkpItemListaServico.Properties.ShowHeader = false;
            this.lkpItemListaServico.Properties.ValueMember = "Codigo";
            this.lkpItemListaServico.Size = new System.Drawing.Size(351, 20);
            this.lkpItemListaServico.StyleController = this.styleController;
            this.lkpItemListaServico.TabIndex = 11;
            this.lkpItemListaServico.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpItemListaServico_ButtonClick);
            this.lkpItemListaServico.Validated += new System.EventHandler(this.lkpItemListaServico_Validated);
            // 
            // lblItemListaServico
            // 
            this.lblItemListaServico.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblItemListaServico.Location = new System.Drawing.Point(17, 178);
            this.lblItemListaServico.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblItemListaServico.Name = "lblItemListaServico";
            this.lblItemListaServico.Size = new System.Drawing.Size(66, 13);
            this.lblItemListaServico.TabIndex = 10;
            this.lblItemListaServico.Text = "Serviço DMS :";
            // 
            // FormManTributacaoCidade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(493, 453);
            this.Controls.Add(this.lkpItemListaServico);
            this.Controls.Add(this.lblItemListaServico);
            this.Controls.Add(this.lkpCidade);
            this.Controls.Add(this.grpCfopNContrib);
            this.Controls.Add(this.grpCfopContrib);
            this.Controls.Add(this.edtSimplesCfop);
            this.Controls.Add(this.lkpUfOrigem);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.lkpTributacaoAplic);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.edtSimplesCfopDesc);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.lkpTributacaoFormula);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.lblCnpjCpf);
            this.Controls.Add(this.lkpUfDestino);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.lkpFilial);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lkpModelo);
            this.Name = "FormManTributacaoCidade";
            this.nameForm = "FormMan";
            this.Text = "Tributação Cidade";
            this.Shown += new System.EventHandler(this.FormManTributacaoCidade_Shown);
            this.Controls.SetChildIndex(this.lkpModelo, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.lkpFilial, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.lkpUfDestino, 0);
            this.Controls.SetChildIndex(this.lblCnpjCpf, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.lkpTributacaoFormula, 0);
            this.Controls.SetChildIndex(this.labelControl6, 0);
            this.Controls.SetChildIndex(this.edtSimplesCfopDesc, 0);
            this.Controls.SetChildIndex(this.labelControl7, 0);
            this.Controls.SetChildIndex(this.lkpTributacaoAplic, 0);
            this.Controls.SetChildIndex(this.labelControl8, 0);
            this.Controls.SetChildIndex(this.lkpUfOrigem, 0);
            this.Controls.SetChildIndex(this.edtSimplesCfop, 0);
            this.Controls.SetChildIndex(this.grpCfopContrib, 0);
            this.Controls.SetChildIndex(this.grpCfopNContrib, 0);
            this.Controls.SetChildIndex(this.lkpCidade, 0);
            this.Controls.SetChildIndex(this.lblItemListaServico, 0);
            this.Controls.SetChildIndex(this.lkpItemListaServico, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpModelo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpUfDestino.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTributacaoFormula.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSimplesCfopDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTributacaoCidade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTributacaoAplic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpUfOrigem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSimplesCfop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCfopNContrib)).EndInit();
            this.grpCfopNContrib.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtNContribCfop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNContribCfopDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCfopContrib)).EndInit();
            this.grpCfopContrib.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtContribCfop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContribCfopDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItemListaServico.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
