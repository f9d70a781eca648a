/*
 * Edits one TributacaoAtividade record, kept as the DataSource of bsTributacaoAtividade. Each
 * lookup combo only displays a value from the entity; its Validated handler turns the typed or
 * picked text into an entity and assigns it. Each "Plus" button opens a search dialog, writes the
 * chosen value into the editor's text and puts focus back so that handler can run. Entering the
 * Simples CFOP fills the two other CFOP pairs when they are blank. When inserting, the Shown
 * handler prefills fields from the public handle properties, so callers must set them before the
 * form is shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;
using Zalneren.Forms.Controls;
using Nucleo.Forms.Util;
using Zalneren.Component.Infra;
using Zalneren.Component.Infra.Util;
using Zalneren.Component.Infra.Extensions;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManTributacaoAtividade : FormMan
    {
        /// <summary>
        /// Builds the controls, binds them to a blank entity, loads both UF lists and sets a "not
        /// selected" validation rule on the eight lookup fields.
        /// </summary>
        public FormManTributacaoAtividade()
        {
            InitializeComponent();
            // A new, empty entity is the starting record for an insert; LoadKey later swaps it for
            // a stored one, and every binding below then follows the new DataSource.
            bsTributacaoAtividade.DataSource = new TributacaoAtividade();

            // DataSourceUpdateMode.Never makes the binding one-way: the combo shows
            // Modelo.Handle_Descricao but never writes back. The entity changes only in
            // lkpModelo_Validated, and the same holds for every binding that uses Never.
            lkpModelo.DataBindings.Add("EditValue", bsTributacaoAtividade, "Modelo.Handle_Descricao", true, DataSourceUpdateMode.Never);

            lkpFilial.DataBindings.Add("EditValue", bsTributacaoAtividade, "FilHandle.HandleNome", true, DataSourceUpdateMode.Never);

            // The UF editors bind to the Uf's Handle, which matches the ValueMember "Handle" set
            // on both LookUpEdits.
            lkpUfOrigem.DataBindings.Add("EditValue", bsTributacaoAtividade, "UfOrigem.Handle", true, DataSourceUpdateMode.Never);
            lkpUfDestino.DataBindings.Add("EditValue", bsTributacaoAtividade, "UfDestino.Handle", true, DataSourceUpdateMode.Never);

            lkpRamoAtividade.DataBindings.Add("EditValue", bsTributacaoAtividade, "RmatHandle.Handle_Descricao", true, DataSourceUpdateMode.Never);
            lkpItem.DataBindings.Add("EditValue", bsTributacaoAtividade, "IteHandle.Codigo_Descricao", true, DataSourceUpdateMode.Never);

            lkpTributacaoFormula.DataBindings.Add("EditValue", bsTributacaoAtividade, "HandleTributacaoFormula.Handle_Descricao", true, DataSourceUpdateMode.Never);

            // These six bindings give no update mode, so they use the binding default and can
            // write edits back to the entity. The CFOP Leave handlers also set these properties
            // directly.
            edtSimplesCfopDesc.DataBindings.Add("EditValue", bsTributacaoAtividade, "SimplesCfopDesc");
            edtContribCfopDesc.DataBindings.Add("EditValue", bsTributacaoAtividade, "ContribCfopDesc");
            edtNContribCfopDesc.DataBindings.Add("EditValue", bsTributacaoAtividade, "NcontribCfopDesc");

            lkpTributacaoAplic.DataBindings.Add("EditValue", bsTributacaoAtividade, "TribAplicHandle.Handle_Descricao", true, DataSourceUpdateMode.Never);

            edtSimplesCfop.DataBindings.Add("EditValue", bsTributacaoAtividade, "SimplesCfop");
            edtContribCfop.DataBindings.Add("EditValue", bsTributacaoAtividade, "ContribCfop");
            edtNContribCfop.DataBindings.Add("EditValue", bsTributacaoAtividade, "NcontribCfop");

            // Each UF editor gets its own list from a separate List<Uf>() call, with Sigla_Uf
            // shown and Handle as the value.
            lkpUfOrigem.SetDataSource<Uf>(new EntityManagerBLL().List<Uf>(), "Sigla_Uf", "Handle");
            lkpUfDestino.SetDataSource<Uf>(new EntityManagerBLL().List<Uf>(), "Sigla_Uf", "Handle");

            // Only the eight lookup fields are required. The three CFOP fields get no rule, so a
            // record can be saved without them.
            dxValidationProvider.SetValidationRule(lkpModelo, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(lkpFilial, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(lkpUfOrigem, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(lkpUfDestino, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(lkpRamoAtividade, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(lkpItem, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(lkpTributacaoFormula, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(lkpTributacaoAplic, ValidationRuleNotSelected);
        }

        #region Metodos

        /// <summary>
        /// Preset keys read by setConfiguracoes, and only when inserting. A value of zero or below
        /// means "not preset". handleUf fills the destination UF, handleUfOrigem the origin UF.
        /// </summary>
        public int handleModelo { get; set; }
        public int handleFilial { get; set; }
        public int handleUf { get; set; }
        public int handleUfOrigem { get; set; }
        public int handleFormula { get; set; }
        /// <summary>
        /// value must be a boxed int, because the cast fails on any other type. Putting the loaded
        /// entity in DataSource moves every binding to the stored record.
        /// </summary>
        protected override void LoadKey(object value)
        {
            bsTributacaoAtividade.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<TributacaoAtividade>((int)value);
        }

        protected override bool Save()
        {
            // The duplicate check runs for both insert and update, but its result is used only on
            // the insert path.
            IList<TributacaoAtividade> tributacaoExistente = new TributacaoBLL().ValidaInclusaoTributacaoAtividade(bsTributacaoAtividade.DataSource as TributacaoAtividade);

            if (Operation == OperationForm.Insert)
            {
                // Only a null result lets the insert go ahead. The creation fields are then
                // stamped with the user's login and two DateTime.Now readings, passed through
                // DateTimeUtil.RemoveHoras and RemoveData.
                if (tributacaoExistente == null)
                {
                    (bsTributacaoAtividade.DataSource as TributacaoAtividade).IUsuario = GlobalUsuario.Usuario.Login;
                    (bsTributacaoAtividade.DataSource as TributacaoAtividade).IData = DateTimeUtil.RemoveHoras(DateTime.Now);
                    (bsTributacaoAtividade.DataSource as TributacaoAtividade).IHora = DateTimeUtil.RemoveData(DateTime.Now);
                    
                    // Clear and SaveAutoTransaction are called on two separate EntityManagerBLL
                    // instances, and the clear always comes first.
                    new EntityManagerBLL().Clear();
                    new EntityManagerBLL().SaveAutoTransaction(bsTributacaoAtividade.DataSource);

                    return true;
                }
                else
                {
                    // Returning false tells the caller the record was not saved. Nothing is
                    // stamped or persisted.
                    ControlMessage.ShowMessageInformation("Já existe tributação cadastrada com esse mesmo Modelo, Filial, UF, Atividade, Item e Aplicação.");
                    return false;
                }
            }
            else
            {
                (bsTributacaoAtividade.DataSource as TributacaoAtividade).AUsuario = GlobalUsuario.Usuario.Login;
                (bsTributacaoAtividade.DataSource as TributacaoAtividade).AData = DateTimeUtil.RemoveHoras(DateTime.Now);
                (bsTributacaoAtividade.DataSource as TributacaoAtividade).AHora = DateTimeUtil.RemoveData(DateTime.Now);
                
                // The update path stamps the A-fields (user, date, time) the same way as the
                // insert path, skips the duplicate check, then clears and saves.
                new EntityManagerBLL().Clear();
                new EntityManagerBLL().SaveAutoTransaction(bsTributacaoAtividade.DataSource);

                return true;
            }
        }

        #endregion

        #region Evento

        /// <summary>
        /// Only the Plus button (F5) opens the search dialog; the Combo button gets no handling
        /// here. The dialog is modal and is disposed when the using block ends.
        /// </summary>
        private void lkpModelo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesModelos pEditor = new FormPesModelos())
                {
                    pEditor.ShowDialog();

                    // A non-null value comes back only when the dialog's donotlookup is false,
                    // taken from its "handle" column. Otherwise the editor's text stays as it was.
                    object obj = pEditor.donotlookup == false ? pEditor.GetValueSelectedByFieldName("handle") : null;

                    if (obj != null)
                        lkpModelo.Text = obj != null ? obj.ToString() : "";
                }
                // Putting focus back on the editor means the next time the user leaves it,
                // Validated runs, and that is where the text becomes a Modelos entity. Setting
                // Text alone leaves the entity unchanged.
                lkpModelo.Focus();
            }
        }

        /// <summary>
        /// Resolves the text only while the editor is enabled and editable. When the editor is
        /// locked, the entity keeps its current model.
        /// </summary>
        private void lkpModelo_Validated(object sender, EventArgs e)
        {
            if (lkpModelo.Enabled && !lkpModelo.Properties.ReadOnly)
            {
                // The lookup reads the editor's text, with Handle_Descricao as the display
                // property. A null result leaves both the text and the entity as they were.
                Modelos modelos = new LookupModelo().LookupModeloCodigoDescricao<Modelos>(lkpModelo, "Handle_Descricao");

                if (modelos != null)
                {
                    // Writing the entity's Handle_Descricao back gives the text a standard form,
                    // whatever the user typed to find it.
                    lkpModelo.Text = modelos.Handle_Descricao;
                    TributacaoAtividade tributacaoAtividade = (TributacaoAtividade)bsTributacaoAtividade.DataSource;
                    tributacaoAtividade.Modelo = modelos;
                }
            }
        }

        /// <summary>
        /// Same flow as lkpModelo_Validated, but resolves the text through the static
        /// LookupFilial.LookupFilialGeral and assigns FilHandle.
        /// </summary>
        private void lkpFilial_Validated(object sender, EventArgs e)
        {
            if (lkpFilial.Enabled && !lkpFilial.Properties.ReadOnly)
            {
                SigFiliais filial = LookupFilial.LookupFilialGeral<SigFiliais>(lkpFilial, "HandleNome");

                if (filial != null)
                {
                    lkpFilial.Text = filial.HandleNome;
                    (bsTributacaoAtividade.DataSource as TributacaoAtividade).FilHandle = filial;
                }
            }
        }

        /// <summary>
        /// Same as the model button, using the branch search dialog.
        /// </summary>
        private void lkpFilial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesFiliais pEditor = new FormPesFiliais())
                {
                    pEditor.ShowDialog();

                    object obj = pEditor.donotlookup == false ? pEditor.GetValueSelectedByFieldName("handle") : null;

                    if (obj != null)
                        lkpFilial.Text = obj != null ? obj.ToString() : "";
                }
                lkpFilial.Focus();
            }
        }

        /// <summary>
        /// Unlike the other Validated handlers, this one has no Enabled/ReadOnly guard and no null
        /// check. UfOrigem is set from the editor's selected row every time it validates.
        /// </summary>
        private void lkpUfOrigem_Validated(object sender, EventArgs e)
        {
            (bsTributacaoAtividade.DataSource as TributacaoAtividade).UfOrigem = lkpUfOrigem.GetSelectedObject<Uf>();
        }

        /// <summary>
        /// The UF dialog returns the "sigla" column rather than a handle, because these LookUpEdits
        /// show Sigla_Uf as their display member.
        /// </summary>
        private void lkpUfOrigem_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesUF pEditor = new FormPesUF())
                {
                    pEditor.ShowDialog();

                    object obj = pEditor.donotlookup == false ? pEditor.GetValueSelectedByFieldName("sigla") : null;

                    if (obj != null)
                        lkpUfOrigem.Text = obj.ToString();
                }
                lkpUfOrigem.Focus();
            }
        }

        /// <summary>
        /// The designer wires this handler to Leave rather than Validated, so UfDestino is
        /// reassigned whenever focus leaves the editor, even if validation fails.
        /// </summary>
        private void lkpUfDestino_Validated(object sender, EventArgs e)
        {
            (bsTributacaoAtividade.DataSource as TributacaoAtividade).UfDestino = lkpUfDestino.GetSelectedObject<Uf>();
        }

        private void lkpUfDestino_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesUF pEditor = new FormPesUF())
                {
                    pEditor.ShowDialog();

                    object obj = pEditor.donotlookup == false ? pEditor.GetValueSelectedByFieldName("sigla") : null;

                    if (obj != null)
                        lkpUfDestino.Text = obj.ToString();
                }
                lkpUfDestino.Focus();
            }
        }

        /// <summary>
        /// Same resolve-and-assign flow for the formula; the result goes into
        /// HandleTributacaoFormula.
        /// </summary>
        private void lkpTributacaoFormula_Validated(object sender, EventArgs e)
        {
            if (lkpTributacaoFormula.Enabled && !lkpTributacaoFormula.Properties.ReadOnly)
            {
                TributacaoFormula formula = new LookupTributacaoFormula().LookupTribFormulaCodigoDescricao<TributacaoFormula>(lkpTributacaoFormula, "Handle_Descricao");

                if (formula != null)
                {
                    lkpTributacaoFormula.Text = formula.Handle_Descricao;
                    TributacaoAtividade tributacaoAtividade = (TributacaoAtividade)bsTributacaoAtividade.DataSource;
                    tributacaoAtividade.HandleTributacaoFormula = formula;
                }
            }
        }

        private void lkpTributacaoFormula_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesTributacaoFormula pEditor = new FormPesTributacaoFormula())
                {
                    pEditor.ShowDialog();

                    object obj = pEditor.donotlookup == false ? pEditor.GetValueSelectedByFieldName("handle") : null;

                    if (obj != null)
                        lkpTributacaoFormula.Text = obj != null ? obj.ToString() : "";
                }
                lkpTributacaoFormula.Focus();
            }
        }

        /// <summary>
        /// Same resolve-and-assign flow for the application; the result goes into TribAplicHandle.
        /// </summary>
        private void lkpTributacaoAplic_Validated(object sender, EventArgs e)
        {
            if (lkpTributacaoAplic.Enabled && !lkpTributacaoAplic.Properties.ReadOnly)
            {
                TributacaoAplicacao aplicacao = new LookupTributacaoAplicacao().LookupTribAplicacaoCodigoDescricao<TributacaoAplicacao>(lkpTributacaoAplic, "Handle_Descricao");

                if (aplicacao != null)
                {
                    lkpTributacaoAplic.Text = aplicacao.Handle_Descricao;
                    TributacaoAtividade tributacaoAtividade = (TributacaoAtividade)bsTributacaoAtividade.DataSource;
                    tributacaoAtividade.TribAplicHandle = aplicacao;
                }
            }
        }

        private void lkpTributacaoAplic_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesTributacaoAplicacao pEditor = new FormPesTributacaoAplicacao())
                {
                    pEditor.ShowDialog();

                    object obj = pEditor.donotlookup == false ? pEditor.GetValueSelectedByFieldName("handle") : null;

                    if (obj != null)
                        lkpTributacaoAplic.Text = obj != null ? obj.ToString() : "";
                }
                lkpTributacaoAplic.Focus();
            }
        }

        /// <summary>
        /// Applies the preset keys in this order: branch, model, destination UF, origin UF,
        /// formula. Each key is loaded and, if found, set on both the entity and the editor text.
        /// For example, handleUf = 5 runs Load&lt;Uf&gt;(5), sets UfDestino and shows its Sigla_Uf.
        /// Activity branch, item and application are never preset.
        /// </summary>
        private void setConfiguracoes()
        {
            if (handleFilial > 0)
            {
                // The branch is fetched through FiliaisBLL.GetFilialPorHandle, while the other
                // presets use EntityManagerBLL.Load.
                SigFiliais filial = new FiliaisBLL().GetFilialPorHandle(handleFilial);

                if (filial != null)
                {
                    (bsTributacaoAtividade.DataSource as TributacaoAtividade).FilHandle = filial;
                    lkpFilial.Text = filial.HandleNome;
                }
            }

            if (handleModelo > 0)
            {
                Modelos mod = new EntityManagerBLL().Load<Modelos>(handleModelo);
                if (mod != null) 
                {
                    (bsTributacaoAtividade.DataSource as TributacaoAtividade).Modelo = mod;
                    lkpModelo.Text = mod.Handle_Descricao;
                }
            }

            if (handleUf > 0)
            {
                Uf uf = new EntityManagerBLL().Load<Uf>(handleUf);

                if (uf != null) 
                {
                    (bsTributacaoAtividade.DataSource as TributacaoAtividade).UfDestino = uf;
                    lkpUfDestino.Text = uf.Sigla_Uf;
                    // CancelPopup closes any open dropdown on the UF editor after its text is set.
                    lkpUfDestino.CancelPopup();
                }
            }

            if (handleUfOrigem > 0)
            {
                Uf uf = new EntityManagerBLL().Load<Uf>(handleUfOrigem);

                if (uf != null)
                {
                    (bsTributacaoAtividade.DataSource as TributacaoAtividade).UfOrigem = uf;
                    lkpUfOrigem.Text = uf.Sigla_Uf;
                    lkpUfOrigem.CancelPopup();
                }
            }

            if (handleFormula > 0)
            {
                TributacaoFormula formula = new EntityManagerBLL().Load<TributacaoFormula>(handleFormula);

                if (formula != null)
                {
                    (bsTributacaoAtividade.DataSource as TributacaoAtividade).HandleTributacaoFormula = formula;
                    lkpTributacaoFormula.Text = formula.Handle_Descricao;
                    lkpTributacaoFormula.CancelPopup();
                }
            }
        }
        
        /// <summary>
        /// Presets are applied only when inserting, so a record opened for editing keeps its stored
        /// values.
        /// </summary>
        private void FormManTributacao_Atividade_Shown(object sender, EventArgs e)
        {
            if (Operation == OperationForm.Insert)
                setConfiguracoes();
        }

        /// <summary>
        /// The search dialog depends on the chosen model. For example, a model that ModelosBLL
        /// reports as a service/transport note opens the services search. A product model, or no
        /// model yet (empty string), opens the items search.
        /// </summary>
        private void lkpItem_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                if (getTipoItemModelo() == "Serviço")
                {
                    using (FormPesServicos pEditor = new FormPesServicos())
                    {
                        pEditor.ShowDialog();

                        object obj = pEditor.donotlookup == false ? pEditor.GetValueSelectedByFieldName("codigo") : null;

                        if (obj != null)
                            lkpItem.Text = obj != null ? obj.ToString() : "";
                    }
                }
                else
                {
                    using (var formItens = new FormPesItens())
                    {
                        // _filtrarMateriaPrima is set before ShowDialog so the items search is
                        // opened with that flag already set.
                        formItens._filtrarMateriaPrima = true;
                        formItens.ShowDialog();

                        object obj = formItens.donotlookup == false ? formItens.GetValueSelectedByFieldName("codigo") : null;

                        if (obj != null)
                            lkpItem.Text = obj != null ? obj.ToString() : "";
                    }
                }
                lkpItem.Focus();
            }
        }

        /// <summary>
        /// Returns "Serviço" or "Produto" for the current model, or an empty string when no model
        /// has been chosen. Both the item button and lkpItem_Validated use this to pick their
        /// lookup.
        /// </summary>
        private string getTipoItemModelo() 
        {
            if ((bsTributacaoAtividade.DataSource as TributacaoAtividade).Modelo != null)
            {
                if (ModelosBLL.getIsModeloNotaServicoTransporte((bsTributacaoAtividade.DataSource as TributacaoAtividade).Modelo.Handle))
                    return "Serviço";
                else
                    return "Produto";
            }
            else
                return "";
        }

        /// <summary>
        /// Resolves the item text by model type; a null result leaves the text and IteHandle
        /// unchanged.
        /// </summary>
        private void lkpItem_Validated(object sender, EventArgs e)
        {
            if (lkpItem.Enabled && !lkpItem.Properties.ReadOnly)
            {
                Itens item;

                // The service path passes the type string "Serviço" to LookupItemPorCodigoNome.
                // Every other case, including no model, uses LookupItemPorCodigoBarraNome with the
                // quoted list "'Produto','Matéria Prima'".
                if (getTipoItemModelo() == "Serviço")
                    item = new LookupItem().LookupItemPorCodigoNome<Itens>(lkpItem, "Codigo_Descricao", getTipoItemModelo());
                else
                    item = new LookupItem().LookupItemPorCodigoBarraNome<Itens>(lkpItem, "Codigo_Descricao", "'Produto','Matéria Prima'");

                if (item != null)
                {
                    lkpItem.Text = item.Codigo_Descricao;
                    TributacaoAtividade tributacaoAtividade = (TributacaoAtividade)bsTributacaoAtividade.DataSource;
                    tributacaoAtividade.IteHandle = item;
                }
            }
        }

        #endregion

        #region RamoAtividade
        private void lkpRamoAtividade_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesRamoAtividade pEditor = new FormPesRamoAtividade())
                {
                    pEditor.ShowDialog();

                    object obj = pEditor.donotlookup == false ? pEditor.GetValueSelectedByFieldName("handle") : null;

                    if (obj != null)
                        lkpRamoAtividade.Text = obj != null ? obj.ToString() : "";
                }

                lkpRamoAtividade.Focus();
            }
        }

        /// <summary>
        /// Same resolve-and-assign flow for the activity branch, via LookupRamoAtividade; the
        /// result goes into RmatHandle.
        /// </summary>
        private void lkpRamoAtividade_Validated(object sender, EventArgs e)
        {
            if (lkpRamoAtividade.Enabled && !lkpRamoAtividade.Properties.ReadOnly)
            {
                RamoAtividade ramo = new LookupRamoAtividade().RamoAtividade<RamoAtividade>(lkpRamoAtividade, "Handle_Descricao");

                if (ramo != null)
                {
                    lkpRamoAtividade.Text = ramo.Handle_Descricao;
                    (bsTributacaoAtividade.DataSource as TributacaoAtividade).RmatHandle = ramo;
                }
            }
        }

        #endregion

        /// <summary>
        /// Returns the Handle of whichever TributacaoAtividade is bound right now.
        /// </summary>
        protected override object AfterPersist()
        {
            return (bsTributacaoAtividade.DataSource as TributacaoAtividade).Handle;
        }

        #region CFOP

        /// <summary>
        /// Runs on every Leave, with no Enabled/ReadOnly guard. The typed code is matched with
        /// LookupCodFiscal. If nothing matches, nothing changes; if a code matches, its code and
        /// description are written to the Simples fields and the entity.
        /// </summary>
        private void edtSimplesCfop_Leave(object sender, EventArgs e)
        {
            CodFiscal codFiscal = new LookupCfop().LookupCodFiscal<CodFiscal>(edtSimplesCfop, "Cfop_Descricao");

            if (codFiscal != null)
            {
                edtSimplesCfop.Text = codFiscal.Cfop;
                // The description goes through RetornarSubstring(50), which matches the
                // 50-character MaxLength of the description boxes.
                edtSimplesCfopDesc.Text = codFiscal.Descricao.RetornarSubstring(50);

                (bsTributacaoAtividade.DataSource as TributacaoAtividade).SimplesCfop = edtSimplesCfop.Text;
                (bsTributacaoAtividade.DataSource as TributacaoAtividade).SimplesCfopDesc = edtSimplesCfopDesc.Text;

                // Only blank target editors receive the Simples values. For example, entering a
                // Simples CFOP while both other codes are empty fills all three pairs with the
                // same code and description. If the Contribuinte code is already filled, only the
                // Não Contribuinte pair is copied.
                if (String.IsNullOrEmpty(edtContribCfop.Text))
                {
                    edtContribCfop.Text = edtSimplesCfop.Text;
                    edtContribCfopDesc.Text = edtSimplesCfopDesc.Text;

                    (bsTributacaoAtividade.DataSource as TributacaoAtividade).ContribCfop = edtContribCfop.Text;
                    (bsTributacaoAtividade.DataSource as TributacaoAtividade).ContribCfopDesc = edtContribCfopDesc.Text;
                }

                if (String.IsNullOrEmpty(edtNContribCfop.Text))
                {
                    edtNContribCfop.Text = edtSimplesCfop.Text;
                    edtNContribCfopDesc.Text = edtSimplesCfopDesc.Text;

                    (bsTributacaoAtividade.DataSource as TributacaoAtividade).NcontribCfop = edtNContribCfop.Text;
                    (bsTributacaoAtividade.DataSource as TributacaoAtividade).NcontribCfopDesc = edtNContribCfopDesc.Text;
                }
            }
        }

        /// <summary>
        /// Resolves only the Contribuinte pair and never touches the other CFOP fields.
        /// </summary>
        private void edtContribCfop_Leave(object sender, EventArgs e)
        {
            CodFiscal codFiscal = new LookupCfop().LookupCodFiscal<CodFiscal>(edtContribCfop, "Cfop_Descricao");

            if (codFiscal != null)
            {
                edtContribCfop.Text = codFiscal.Cfop;
                edtContribCfopDesc.Text = codFiscal.Descricao.RetornarSubstring(50);

                (bsTributacaoAtividade.DataSource as TributacaoAtividade).ContribCfop = edtContribCfop.Text;
                (bsTributacaoAtividade.DataSource as TributacaoAtividade).ContribCfopDesc = edtContribCfopDesc.Text;
            }
        }

        /// <summary>
        /// Resolves only the Não Contribuinte pair, in the same way.
        /// </summary>
        private void edtNContribCfop_Leave(object sender, EventArgs e)
        {
            CodFiscal codFiscal = new LookupCfop().LookupCodFiscal<CodFiscal>(edtNContribCfop, "Cfop_Descricao");

            if (codFiscal != null)
            {
                edtNContribCfop.Text = codFiscal.Cfop;
                edtNContribCfopDesc.Text = codFiscal.Descricao.RetornarSubstring(50);

                (bsTributacaoAtividade.DataSource as TributacaoAtividade).NcontribCfop = edtNContribCfop.Text;
                (bsTributacaoAtividade.DataSource as TributacaoAtividade).NcontribCfopDesc = edtNContribCfopDesc.Text;
            }
        }

        /// <summary>
        /// The CFOP dialogs return the "cfop" column and put only the code in the text. The
        /// description is filled later, when the Leave handler runs after focus moves on.
        /// </summary>
        private void edtSimplesCfop_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesCodFiscal pEditor = new FormPesCodFiscal())
                {
                    pEditor.ShowDialog();

                    object obj = pEditor.donotlookup == false ? pEditor.GetValueSelectedByFieldName("cfop") : null;

                    if (obj != null)
                        edtSimplesCfop.Text = obj != null ? obj.ToString() : "";
                }

                edtSimplesCfop.Focus();
            }
        }

        private void edtContribCfop_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesCodFiscal pEditor = new FormPesCodFiscal())
                {
                    pEditor.ShowDialog();

                    object obj = pEditor.donotlookup == false ? pEditor.GetValueSelectedByFieldName("cfop") : null;

                    if (obj != null)
                        edtContribCfop.Text = obj != null ? obj.ToString() : "";
                }

                edtContribCfop.Focus();
            }
        }

        private void edtNContribCfop_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesCodFiscal pEditor = new FormPesCodFiscal())
                {
                    pEditor.ShowDialog();

                    object obj = pEditor.donotlookup == false ? pEditor.GetValueSelectedByFieldName("cfop") : null;

                    if (obj != null)
                        edtNContribCfop.Text = obj != null ? obj.ToString() : "";
                }

                edtNContribCfop.Focus();
            }
        }
        #endregion
    }
}
