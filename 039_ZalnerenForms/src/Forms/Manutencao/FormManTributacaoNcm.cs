/*
 * Maintains a TributacaoNcm record linking a Modelo, a Filial, origin and destination UF, an NCM,
 * a tax formula, an application and three CFOP codes, and on Insert can create one record per
 * chosen destination UF and NCM pair. One entity sits in bsTributacaoNcm and every handler reads
 * and writes that same object. The constructor binds the lookups one-way, and the Validated and
 * Leave handlers resolve typed text into entities and assign them back. On Insert, the Shown
 * handler reveals the 1/N selectors and pre-fills fields from the handle* properties, so those
 * must be set before showing. Save expands both lists, checks each pair for a duplicate and saves
 * the rest.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Component;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Util;

namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManTributacaoNcm : FormMan
    {
        private DevExpress.XtraEditors.LookUpEdit lkpUfDestino;
        private DevExpress.XtraEditors.LabelControl lblUfDestino;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFilial;
        private DevExpress.XtraEditors.LabelControl lblFilial;
        private DevExpress.XtraEditors.LabelControl lblModelo;
        private DevExpress.XtraEditors.ComboBoxEdit lkpModelo;
        private DevExpress.XtraEditors.LabelControl lblNcm;
        private DevExpress.XtraEditors.ComboBoxEdit lkpNcm;

        /// <summary>
        /// Public, unlike most editors here, so other code can reach the formula lookup directly;
        /// its entity reference is assigned only in lkpTributacaoFormula_Validated or
        /// setConfiguracoes.
        /// </summary>
        public DevExpress.XtraEditors.ComboBoxEdit lkpTributacaoFormula;
        private DevExpress.XtraEditors.LabelControl lblTributacaoFormula;
        private DevExpress.XtraEditors.GroupControl grpCfopNContrib;
        private DevExpress.XtraEditors.TextEdit edtNContribCfopDesc;
        private DevExpress.XtraEditors.GroupControl grpCfopContrib;
        private DevExpress.XtraEditors.TextEdit edtContribCfopDesc;
        private DevExpress.XtraEditors.TextEdit edtSimplesCfopDesc;
        private DevExpress.XtraEditors.LabelControl lblSimplesCfop;
        /// <summary>
        /// Holds the single TributacaoNcm that every binding and handler works on; LoadKey swaps
        /// its DataSource, and Save reuses the same object for every UF/NCM combination it writes.
        /// </summary>
        private BindingSource bsTributacaoNcm;

        public DevExpress.XtraEditors.ComboBoxEdit lkpTributacaoAplicacao;
        private DevExpress.XtraEditors.LabelControl lblTributacaoAplicacao;
        private DevExpress.XtraEditors.LookUpEdit lkpUfOrigem;
        private DevExpress.XtraEditors.LabelControl lblUfOrigem;
        private DevExpress.XtraEditors.LabelControl lblAtencao;
        /// <summary>
        /// Selector with items "1" (index 0) and "N" (index 1); it stays hidden and out of the tab
        /// order unless the form opens for Insert.
        /// </summary>
        private ComboBox cbbSelecaoNcm;
        private ComboBox cbbSelecaoUfDestino;
        /// <summary>
        /// Multi-value NCM entry that shares lkpNcm's position; its text is a comma-separated list
        /// of ClassificacaoFiscal handles, which Save splits and converts with Convert.ToInt32.
        /// </summary>
        public DevExpress.XtraEditors.ButtonEdit edtNcm;
        /// <summary>
        /// Multi-value destination entry over lkpUfDestino's position; its text holds
        /// comma-separated Uf handles, as filled by FormUtilCheckSelecao in
        /// edtUfDestino_ButtonClick.
        /// </summary>
        public DevExpress.XtraEditors.ButtonEdit edtUfDestino;
        protected DevExpress.XtraEditors.ComboBoxEdit edtSimplesCfop;
        protected DevExpress.XtraEditors.ComboBoxEdit edtNContribCfop;
        protected DevExpress.XtraEditors.ComboBoxEdit edtContribCfop;

        /// <summary>
        /// Pre-fill handles read by setConfiguracoes; a value of 0 or less means the field is left
        /// empty, and they are only consulted on Insert.
        /// </summary>
        public int handleModelo { get; set; }
        public int handleFilial { get; set; }
        public int handleUf { get; set; }
        public int handleUfOrigem { get; set; }
        public int handleFormula { get; set; }

        public FormManTributacaoNcm()
        {
            InitializeComponent();

            // A blank entity is bound first so that the bindings below have a target before any
            // record is loaded; LoadKey later replaces it for edits.
            bsTributacaoNcm.DataSource = new TributacaoNcm();
            // DataSourceUpdateMode.Never makes these lookups display-only toward the entity:
            // typing never writes back through the binding, so the Validated handlers must assign
            // the resolved entity themselves.
            lkpModelo.DataBindings.Add("EditValue", bsTributacaoNcm, "Modelo.Handle_Descricao", true, DataSourceUpdateMode.Never);
            lkpFilial.DataBindings.Add("EditValue", bsTributacaoNcm, "FilHandle.HandleNome", true, DataSourceUpdateMode.Never);
            lkpUfOrigem.DataBindings.Add("EditValue", bsTributacaoNcm, "UfOrigem.Handle", true, DataSourceUpdateMode.Never);
            lkpUfDestino.DataBindings.Add("EditValue", bsTributacaoNcm, "UfDestino.Handle", true, DataSourceUpdateMode.Never );
            lkpNcm.DataBindings.Add("EditValue", bsTributacaoNcm, "HandleNcm.ClassFiscal", true, DataSourceUpdateMode.Never);
            lkpTributacaoFormula.DataBindings.Add("EditValue", bsTributacaoNcm, "HandleTributacaoFormula.Handle_Descricao", true, DataSourceUpdateMode.Never);
            // The CFOP code and description bindings use the default update mode, so they do write
            // edited text back, while the Leave handlers also set the same properties explicitly.
            edtSimplesCfopDesc.DataBindings.Add("EditValue", bsTributacaoNcm, "SimplesCfopDesc");
            edtContribCfopDesc.DataBindings.Add("EditValue", bsTributacaoNcm, "ContribCfopDesc");
            edtNContribCfopDesc.DataBindings.Add("EditValue", bsTributacaoNcm, "NcontribCfopDesc");
            lkpTributacaoAplicacao.DataBindings.Add("EditValue", bsTributacaoNcm, "TribAplicHandle.Handle_Descricao", true, DataSourceUpdateMode.Never);
            edtSimplesCfop.DataBindings.Add("EditValue", bsTributacaoNcm, "SimplesCfop");
            edtContribCfop.DataBindings.Add("EditValue", bsTributacaoNcm, "ContribCfop");
            edtNContribCfop.DataBindings.Add("EditValue", bsTributacaoNcm, "NcontribCfop");

            // Both UF lookups get their own list, showing Sigla_Uf and using Handle as the value,
            // which matches the UfOrigem.Handle and UfDestino.Handle bindings above.
            lkpUfOrigem.SetDataSource(new EntityManagerBLL().List<Uf>(), "Sigla_Uf", "Handle");
            lkpUfDestino.SetDataSource(new EntityManagerBLL().List<Uf>(), "Sigla_Uf", "Handle");

            //VALIDAÇÃO DOS COMBO-BOXES
            dxValidationProvider.SetValidationRule(lkpModelo, ValidationRuleNotSelected);
            // UF Destino and NCM get no validation rule here because either of two controls may
            // carry them; Save checks those two by hand instead.
            dxValidationProvider.SetValidationRule(lkpFilial, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(lkpUfOrigem, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(lkpTributacaoFormula, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(lkpTributacaoAplicacao, ValidationRuleNotSelected);

        }

        /// <summary>
        /// Replaces the bound entity with the stored record so every binding refreshes; value must
        /// be a boxed int, since unboxing any other numeric type throws InvalidCastException.
        /// </summary>
        protected override void LoadKey(object value)
        {
            bsTributacaoNcm.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<TributacaoNcm>((int)value);
        }

        /// <summary>
        /// Builds the lists of destination UFs and NCMs, then saves the bound entity once per (UF,
        /// NCM) pair that passes the duplicate check. A false return keeps the form open; the
        /// return is true whenever more than one pair was tried, even if some were skipped.
        /// </summary>
        protected override bool Save()
        {
            IList<Uf> ufListDest = new List<Uf>();
            IList<ClassificacaoFiscal> ufListNcm = new List<ClassificacaoFiscal>();
            string mensagemNaoGravados = ""; 

            // In "N" mode the text is split on commas and empty pieces are skipped, so "12,,35"
            // yields handles 12 and 35; a handle that GetUfPorHandle cannot resolve (null) is
            // dropped silently.
            if (edtUfDestino.Visible)
            {
                string[] ufsDestino = edtUfDestino.Text.Split(',');
                for (int i = 0; i < ufsDestino.Length; i++)
                {
                    var entidadeTemp = ufsDestino[i].Length > 0 ? new UfBLL().GetUfPorHandle(Convert.ToInt32(ufsDestino[i])) : null;
                    if (entidadeTemp != null)
                        ufListDest.Add(entidadeTemp);
                }
            }
            else if ((bsTributacaoNcm.DataSource as TributacaoNcm).UfDestino != null)
                    ufListDest.Add((bsTributacaoNcm.DataSource as TributacaoNcm).UfDestino); 

            // Same expansion for NCMs, using getNcmPorHandle; in single mode the entity's
            // HandleNcm set by lkpNcm_Validated is used.
            if (edtNcm.Visible)
            {
                string[] ncms = edtNcm.Text.Split(',');
                for (int i = 0; i < ncms.Length; i++)
                {
                    var entidadeTemp = ncms[i].Length > 0 ? new ClassFiscalBLL().getNcmPorHandle(Convert.ToInt32(ncms[i])) : null;
                    if (entidadeTemp != null)
                        ufListNcm.Add(entidadeTemp);
                }
            }else
                if ((bsTributacaoNcm.DataSource as TributacaoNcm).HandleNcm != null)
                    ufListNcm.Add((bsTributacaoNcm.DataSource as TributacaoNcm).HandleNcm);

            // UF is checked before NCM, so only one message appears per attempt; focus goes to
            // whichever of the two alternative controls can take it.
            if (ufListDest.Count == 0)
            { 
                ControlMessage.ShowMessage("A UF Destino deve ser informada.");
                if (lkpUfDestino.CanFocus)
                    lkpUfDestino.Focus();
                else
                    if (edtUfDestino.CanFocus)
                        edtUfDestino.Focus();
                return false;
            }else
                if (ufListNcm.Count == 0)
                {
                    ControlMessage.ShowMessage("O NCM deve ser informado.");
                    if (lkpNcm.CanFocus)
                        lkpNcm.Focus();
                    else
                        if (edtNcm.CanFocus)
                            edtNcm.Focus();
                    return false;
                }
            
            // The nested loops mutate the one bound entity, setting UfDestino and HandleNcm before
            // each duplicate check and save; for example, 3 UFs and 2 NCMs give 6 checks on the
            // same object, left holding the last pair afterwards.
            foreach (Uf uf in ufListDest)
            {
                (bsTributacaoNcm.DataSource as TributacaoNcm).UfDestino = uf;
                
                    foreach (ClassificacaoFiscal classFiscal in ufListNcm)
                    {
                        (bsTributacaoNcm.DataSource as TributacaoNcm).HandleNcm = classFiscal;
                        // A null result is treated as no conflicting record and leads to a save;
                        // any list leads to the pair being appended to the skip message instead.
                        IList<TributacaoNcm> trbList = new TributacaoBLL().ValidaInclusaoTributacaoNcm(bsTributacaoNcm.DataSource as TributacaoNcm);

                        if (trbList == null)
                        {
                            // Handle is reset to 0 on every Insert iteration, so each combination
                            // is saved starting from Handle 0 even after an earlier iteration;
                            // edits only stamp the A* audit fields.
                            if (Operation == OperationForm.Insert)
                            {
                                (bsTributacaoNcm.DataSource as TributacaoNcm).Handle = 0;
                                (bsTributacaoNcm.DataSource as TributacaoNcm).IUsuario = GlobalUsuario.Usuario.Login;
                                (bsTributacaoNcm.DataSource as TributacaoNcm).IData = DateTimeUtil.RemoveHoras(DateTime.Now);
                                (bsTributacaoNcm.DataSource as TributacaoNcm).IHora = DateTimeUtil.RemoveData(DateTime.Now);
                            }
                            else
                            {
                                (bsTributacaoNcm.DataSource as TributacaoNcm).AUsuario = GlobalUsuario.Usuario.Login;
                                (bsTributacaoNcm.DataSource as TributacaoNcm).AData = DateTimeUtil.RemoveHoras(DateTime.Now);
                                (bsTributacaoNcm.DataSource as TributacaoNcm).AHora = DateTimeUtil.RemoveData(DateTime.Now);
                            }
                            new EntityManagerBLL().Clear();
                            new EntityManagerBLL().SaveAutoTransaction(bsTributacaoNcm.DataSource);
                        }else
                            mensagemNaoGravados += "\nUF Destino (" +
                                                   (bsTributacaoNcm.DataSource as TributacaoNcm).UfDestino.Sigla +
                                                   ") - NCM (" +
                                                   (bsTributacaoNcm.DataSource as TributacaoNcm).HandleNcm.ClassFiscal + ")";
                    }
            }
            // The skip list begins with "\n", so when it exceeds 1000 characters Substring(1,
            // 1000) drops that newline and keeps characters 1 to 1000, then " ..." is appended;
            // e.g. a 1500-character list shows 1000 characters plus the ellipsis.
            if (!string.IsNullOrEmpty(mensagemNaoGravados))
            {
                ControlMessage.ShowMessage("Já existe Tributação cadastrada com esse mesmo Modelo, Filial, UF, NCM e Aplicação." +
                                                (mensagemNaoGravados.Length > 1000 ? mensagemNaoGravados.Substring(1, 1000) + " ..." : mensagemNaoGravados));
                // Only a single UF with a single NCM counts as a failed save; with several
                // combinations the skipped ones are reported and the rest stay saved, so true is
                // returned.
                if (ufListDest.Count == 1 && ufListNcm.Count == 1)
                        return false;
            }

            return true;
        }

        #region Eventos KeyPress, ButtonClick, Validate

        /// <summary>
        /// Runs only while the editor is editable; it resolves the typed code or description
        /// through LookupModelo, normalises the text to Handle_Descricao and stores the Modelos on
        /// the entity. When nothing matches, the entity keeps its previous Modelo.
        /// </summary>
        private void lkpModelo_Validated(object sender, EventArgs e)
        {
            if (lkpModelo.Enabled && !lkpModelo.Properties.ReadOnly)
            {

                Modelos entidadeTemp = new LookupModelo().LookupModeloCodigoDescricao<Modelos>(lkpModelo, "Handle_Descricao");

                if (entidadeTemp != null)
                {
                    lkpModelo.Text = entidadeTemp.Handle_Descricao;

                    var entidade = (TributacaoNcm)bsTributacaoNcm.DataSource;

                    entidade.Modelo = entidadeTemp;
                }
            }
        }

        /// <summary>
        /// Only the Plus button opens the search form; when frm.donotlookup is set, no value is
        /// read, and the chosen "handle" is written as text so that lkpModelo_Validated resolves it
        /// when focus leaves again.
        /// </summary>
        private void lkpModelo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesModelos frm = new FormPesModelos())
                {
                    frm.ShowDialog();
                    object valueSelected = !frm.donotlookup ? frm.GetValueSelectedByFieldName("handle") : null;
                    if (valueSelected != null)
                        lkpModelo.Text = valueSelected != null ? valueSelected.ToString() : "";
                }
                lkpModelo.Focus();
            }
        }

        /// <summary>
        /// Same pattern as the Modelo handler, resolving through LookupFilial.LookupFilialGeral by
        /// HandleNome and storing the SigFiliais as FilHandle.
        /// </summary>
        private void lkpFilial_Validated(object sender, EventArgs e)
        {
            if (lkpFilial.Enabled && !lkpFilial.Properties.ReadOnly)
            {
                SigFiliais entidadeTemp = LookupFilial.LookupFilialGeral<SigFiliais>(lkpFilial, "HandleNome");

                if (entidadeTemp != null)
                {
                    lkpFilial.Text = entidadeTemp.HandleNome;
                    (bsTributacaoNcm.DataSource as TributacaoNcm).FilHandle = entidadeTemp;
                }
            }
        }

        /// <summary>
        /// Writes the selected filial "handle" into the text; the Focus call afterwards returns the
        /// user to the editor, so the Validated handler can resolve it.
        /// </summary>
        private void lkpFilial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesFiliais frm = new FormPesFiliais())
                {
                    frm.ShowDialog();
                    object valueSelected = !frm.donotlookup ? frm.GetValueSelectedByFieldName("handle") : null;
                    if (valueSelected != null)
                        lkpFilial.Text = valueSelected != null ? valueSelected.ToString() : "";
                }
                lkpFilial.Focus();
            }
        }

        /// <summary>
        /// Resolves the NCM by ClassFiscal and stores it as HandleNcm; unlike the other lookups,
        /// the editor's text is not rewritten here.
        /// </summary>
        private void lkpNcm_Validated(object sender, EventArgs e)
        {
            if (lkpNcm.Enabled && !lkpNcm.Properties.ReadOnly)
            {

                ClassificacaoFiscal entidadeTemp = new LookupItem().LookupClassFiscal<ClassificacaoFiscal>(lkpNcm, "ClassFiscal");

                if (entidadeTemp != null)
                {
                    var entidade = (TributacaoNcm)bsTributacaoNcm.DataSource;

                    entidade.HandleNcm = entidadeTemp;
                }
            }
        }

        /// <summary>
        /// Reads "class_fiscal" instead of a handle, and, unlike the other search buttons, clears
        /// the text when no value comes back.
        /// </summary>
        private void lkpNcm_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesClassificacaoFiscal frm = new FormPesClassificacaoFiscal())
                {
                    frm.ShowDialog();
                    object valueSelected = !frm.donotlookup ? frm.GetValueSelectedByFieldName("class_fiscal") : null;
                    lkpNcm.Text = valueSelected != null ? valueSelected.ToString() : "";
                }
                lkpNcm.Focus();
            }
        }

        /// <summary>
        /// Resolves the formula by Handle_Descricao, rewrites the text to that form and stores it
        /// as HandleTributacaoFormula; it is skipped when the editor is disabled or read-only.
        /// </summary>
        private void lkpTributacaoFormula_Validated(object sender, EventArgs e)
        {
            if (lkpTributacaoFormula.Enabled && !lkpTributacaoFormula.Properties.ReadOnly)
            {

                TributacaoFormula entidadeTemp = new LookupTributacaoFormula().LookupTribFormulaCodigoDescricao<TributacaoFormula>(lkpTributacaoFormula, "Handle_Descricao");

                if (entidadeTemp != null)
                {
                    lkpTributacaoFormula.Text = entidadeTemp.Handle_Descricao;

                    var entidade = (TributacaoNcm)bsTributacaoNcm.DataSource;

                    entidade.HandleTributacaoFormula = entidadeTemp;
                }
            }
        }

        /// <summary>
        /// Assigns whatever GetSelectedObject returns, with no Enabled or ReadOnly check, so
        /// leaving the lookup always overwrites UfDestino.
        /// </summary>
        private void lkpUfDestino_Validated(object sender, EventArgs e)
        {
            (bsTributacaoNcm.DataSource as TributacaoNcm).UfDestino = lkpUfDestino.GetSelectedObject<Uf>();
        }

        /// <summary>
        /// Writes the chosen "handle" as text only when a value came back; the existing text is
        /// kept otherwise.
        /// </summary>
        private void lkpTributacaoFormula_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesTributacaoFormula frm = new FormPesTributacaoFormula())
                {
                    frm.ShowDialog();
                    object valueSelected = !frm.donotlookup ? frm.GetValueSelectedByFieldName("handle") : null;
                    if (valueSelected != null)
                        lkpTributacaoFormula.Text = valueSelected.ToString();
                }
                lkpTributacaoFormula.Focus();
            }
        }
        /// <summary>
        /// Returns the Handle of the bound entity; after a multi-pair save this is the object as
        /// left by the final loop iteration.
        /// </summary>
        protected override object AfterPersist()
        {
            return (bsTributacaoNcm.DataSource as TributacaoNcm).Handle;
        }


        /// <summary>
        /// Pre-fills each field whose handle* property is above zero, setting the entity reference
        /// and the display text together; a handle that loads as null leaves that field untouched.
        /// It is called only from the Shown handler on Insert.
        /// </summary>
        private void setConfiguracoes() {
			if (handleFilial > 0)
            {
                SigFiliais filiais = new FiliaisBLL().GetFilialPorHandle(handleFilial);
				
                if (filiais != null)
                {
                    (bsTributacaoNcm.DataSource as TributacaoNcm).FilHandle = filiais;
                    lkpFilial.Text = filiais.HandleNome;
                }
            }

            if (handleModelo > 0)
            {
                Modelos modelo = new EntityManagerBLL().Load<Modelos>(handleModelo);
                if (modelo != null)
                {
                    (bsTributacaoNcm.DataSource as TributacaoNcm).Modelo = modelo;
                    lkpModelo.Text = modelo.Handle_Descricao;
                }
            }

            if (handleUf > 0)
            {
                Uf uf = new EntityManagerBLL().Load<Uf>(handleUf);
                if (uf != null)
                {
                    (bsTributacaoNcm.DataSource as TributacaoNcm).UfDestino = uf;
                    lkpUfDestino.Text = uf.Sigla_Uf;
                    // CancelPopup closes any dropdown the lookup has open after its text is set
                    // programmatically.
                    lkpUfDestino.CancelPopup();
                }
            }
            
            if (handleUfOrigem > 0)
            {
                Uf ufOri = new EntityManagerBLL().Load<Uf>(handleUfOrigem);
                if (ufOri != null)
                {
                    (bsTributacaoNcm.DataSource as TributacaoNcm).UfOrigem = ufOri;
                    lkpUfOrigem.Text = ufOri.Sigla_Uf;
                    lkpUfOrigem.CancelPopup();
                }
            }
            
            if (handleFormula > 0)
            {
                TributacaoFormula formula = new EntityManagerBLL().Load<TributacaoFormula>(handleFormula);
                if (formula != null)
                {
                    (bsTributacaoNcm.DataSource as TributacaoNcm).HandleTributacaoFormula = formula;
                    lkpTributacaoFormula.Text = formula.Handle_Descricao;
                    lkpTributacaoFormula.CancelPopup();
                }
            }
        }

        /// <summary>
        /// Only Insert exposes the 1/N selectors; setting SelectedIndex to 0 fires the change
        /// handlers, which show the single-value lookups, before setConfiguracoes fills them.
        /// </summary>
        private void FormManTributacaoNcm_Shown(object sender, EventArgs e)
        {
            if (Operation == OperationForm.Insert)
            {
                cbbSelecaoUfDestino.Visible = true;
                cbbSelecaoUfDestino.TabStop = true;
                cbbSelecaoUfDestino.SelectedIndex = 0;

                cbbSelecaoNcm.Visible = true;
                cbbSelecaoNcm.TabStop = true;
                cbbSelecaoNcm.SelectedIndex = 0;

                setConfiguracoes();
            }
        }

        #endregion
        /// <summary>
        /// Resolves the application by Handle_Descricao and stores it as TribAplicHandle; it is
        /// skipped when the editor is disabled or read-only.
        /// </summary>
        private void lkpTributacaoAplicacao_Validated(object sender, EventArgs e)
        {
            if (lkpTributacaoAplicacao.Enabled && !lkpTributacaoAplicacao.Properties.ReadOnly)
            {

                TributacaoAplicacao entidadeTemp = new LookupTributacaoAplicacao().LookupTribAplicacaoCodigoDescricao<TributacaoAplicacao>(lkpTributacaoAplicacao, "Handle_Descricao");

                if (entidadeTemp != null)
                {
                    lkpTributacaoAplicacao.Text = entidadeTemp.Handle_Descricao;

                    var entidade = (TributacaoNcm)bsTributacaoNcm.DataSource;

                    entidade.TribAplicHandle = entidadeTemp;
                }
            }
        }

        private void lkpTributacaoAplicacao_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesTributacaoAplicacao frm = new FormPesTributacaoAplicacao())
                {
                    frm.ShowDialog();
                    object valueSelected = !frm.donotlookup ? frm.GetValueSelectedByFieldName("handle") : null;
                    if (valueSelected != null)
                        lkpTributacaoAplicacao.Text = valueSelected.ToString();
                }
                lkpTributacaoAplicacao.Focus();
            }
        }

        /// <summary>
        /// Like the destination handler, this overwrites UfOrigem on every validation with the
        /// lookup's selected object.
        /// </summary>
        private void lkpUfOrigem_Validated(object sender, EventArgs e)
        {
            (bsTributacaoNcm.DataSource as TributacaoNcm).UfOrigem = lkpUfOrigem.GetSelectedObject<Uf>();
        }

        /// <summary>
        /// Searches by "sigla" and writes the abbreviation as text, which the lookup then matches
        /// against its Sigla_Uf display column.
        /// </summary>
        private void lkpUfOrigem_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesUF frm = new FormPesUF())
                {
                    frm.ShowDialog();
                    object valueSelected = !frm.donotlookup ? frm.GetValueSelectedByFieldName("sigla") : null;
                    if (valueSelected != null)
                        lkpUfOrigem.Text = valueSelected.ToString();
                }
                lkpUfOrigem.Focus();
            }
        }

        /// <summary>
        /// Reacts to the Combo button, which the designer gives an F5 shortcut, rather than to
        /// Plus, so pressing it opens the UF search form.
        /// </summary>
        private void lkpUfDestino_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            {
                using (FormPesUF frm = new FormPesUF())
                {
                    frm.ShowDialog();
                    object valueSelected = !frm.donotlookup ? frm.GetValueSelectedByFieldName("sigla") : null;
                    if (valueSelected != null)
                        lkpUfDestino.Text = valueSelected.ToString();
                }
                lkpUfDestino.Focus();
            }
        }

        /// <summary>
        /// Index 0 shows the single lookup and index 1 the multi-value edit; both occupy the same
        /// spot, and TabStop follows Visible so tabbing never lands on the hidden one.
        /// </summary>
        private void cbbSelecaoUfDestino_SelectedIndexChanged(object sender, EventArgs e)
        {
            lkpUfDestino.Visible = cbbSelecaoUfDestino.SelectedIndex == 0;
            lkpUfDestino.TabStop = lkpUfDestino.Visible;

            edtUfDestino.Visible = cbbSelecaoUfDestino.SelectedIndex == 1;
            edtUfDestino.TabStop = edtUfDestino.Visible;
        }

        private void cbbSelecaoNcm_SelectedIndexChanged(object sender, EventArgs e)
        {
            lkpNcm.Visible = cbbSelecaoNcm.SelectedIndex == 0;
            lkpNcm.TabStop = lkpNcm.Visible;

            edtNcm.Visible = cbbSelecaoNcm.SelectedIndex == 1;
            edtNcm.TabStop = edtNcm.Visible;
        }

        /// <summary>
        /// Opens a checklist of UFs ordered by Sigla, pre-checked from the current text; only an OK
        /// result replaces the text with the new selection of Handle values.
        /// </summary>
        private void edtUfDestino_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (FormUtilCheckSelecao frm = new FormUtilCheckSelecao())
            {
                frm.Tipo = typeof(Uf);
                frm._lista = new EntityManagerBLL().ListOrderBy<Uf>("Sigla");
                frm._display = "Sigla_Uf";
                frm._value = "Handle";
                frm._value_Selecionados = edtUfDestino.Text;
                frm.ShowDialog();

                if (frm.DialogResult == DialogResult.OK)
                {
                    edtUfDestino.Text = frm._value_Selecionados;
                }
            }
        }

        /// <summary>
        /// Same checklist for NCMs from getListaNcm, displayed by ClassFiscal_Descricao and valued
        /// by Handle, so the text stays parseable by Save.
        /// </summary>
        private void edtNcm_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (FormUtilCheckSelecao frm = new FormUtilCheckSelecao())
            {
                frm.Tipo = typeof(ClassificacaoFiscal);
                frm._lista = new ClassFiscalBLL().getListaNcm();
                frm._display = "ClassFiscal_Descricao";
                frm._value = "Handle";
                frm._value_Selecionados = edtNcm.Text;
                frm.ShowDialog();

                if (frm.DialogResult == DialogResult.OK)
                {
                    edtNcm.Text = frm._value_Selecionados;
                }
            }
        }

        /// <summary>
        /// Keystrokes in the multi-value fields are filtered by GeralUtil.ValidarCampoMultiSelecao,
        /// which keeps hand-typed lists in the form Save expects.
        /// </summary>
        private void edtUfDestino_KeyPress(object sender, KeyPressEventArgs e)
        {
            GeralUtil.ValidarCampoMultiSelecao(e);
        }

        private void edtNcm_KeyPress(object sender, KeyPressEventArgs e)
        {
            GeralUtil.ValidarCampoMultiSelecao(e);
        }

        #region CFOP

        /// <summary>
        /// Resolves the CFOP by Cfop_Descricao, shows the code and a description cut with
        /// RetornarSubstring(50) (the description boxes have MaxLength 50), and stores both on the
        /// entity. If the contributor or non-contributor code is still empty, it receives the same
        /// code and description.
        /// </summary>
        private void edtSimplesCfop_Leave(object sender, EventArgs e)
        {
            CodFiscal entidadeTemp = new LookupCfop().LookupCodFiscal<CodFiscal>(edtSimplesCfop, "Cfop_Descricao");

            if (entidadeTemp != null)
            {
                edtSimplesCfop.Text = entidadeTemp.Cfop;
                edtSimplesCfopDesc.Text = entidadeTemp.Descricao.RetornarSubstring(50);

                (bsTributacaoNcm.DataSource as TributacaoNcm).SimplesCfop = edtSimplesCfop.Text;
                (bsTributacaoNcm.DataSource as TributacaoNcm).SimplesCfopDesc = edtSimplesCfopDesc.Text;

                //quando nulo, repete o cfop simples
                if (string.IsNullOrEmpty(edtContribCfop.Text))
                {
                    edtContribCfop.Text = edtSimplesCfop.Text;
                    edtContribCfopDesc.Text = edtSimplesCfopDesc.Text;
                    (bsTributacaoNcm.DataSource as TributacaoNcm).ContribCfop = edtContribCfop.Text;
                    (bsTributacaoNcm.DataSource as TributacaoNcm).ContribCfopDesc = edtContribCfopDesc.Text;
                }
                if (string.IsNullOrEmpty(edtNContribCfop.Text))
                {
                    edtNContribCfop.Text = edtSimplesCfop.Text;
                    edtNContribCfopDesc.Text = edtSimplesCfopDesc.Text;
                    (bsTributacaoNcm.DataSource as TributacaoNcm).NcontribCfop = edtNContribCfop.Text;
                    (bsTributacaoNcm.DataSource as TributacaoNcm).NcontribCfopDesc = edtNContribCfopDesc.Text;
                }
            }
        }

        /// <summary>
        /// Resolves and stores only the contributor CFOP; unlike the Simples handler it does not
        /// copy into the other fields.
        /// </summary>
        private void edtContribCfop_Leave(object sender, EventArgs e)
        {
            CodFiscal entidadeTemp = new LookupCfop().LookupCodFiscal<CodFiscal>(edtContribCfop, "Cfop_Descricao");

            if (entidadeTemp != null)
            {
                edtContribCfop.Text = entidadeTemp.Cfop;
                edtContribCfopDesc.Text = entidadeTemp.Descricao.RetornarSubstring(50);

                (bsTributacaoNcm.DataSource as TributacaoNcm).ContribCfop = edtContribCfop.Text;
                (bsTributacaoNcm.DataSource as TributacaoNcm).ContribCfopDesc = edtContribCfopDesc.Text;
            }
        }

        /// <summary>
        /// Resolves and stores only the non-contributor CFOP pair; nothing changes when no CFOP
        /// matches.
        /// </summary>
        private void edtNContribCfop_Leave(object sender, EventArgs e)
        {
            CodFiscal entidadeTemp = new LookupCfop().LookupCodFiscal<CodFiscal>(edtNContribCfop, "Cfop_Descricao");

            if (entidadeTemp != null)
            {
                edtNContribCfop.Text = entidadeTemp.Cfop;
                edtNContribCfopDesc.Text = entidadeTemp.Descricao.RetornarSubstring(50);

                (bsTributacaoNcm.DataSource as TributacaoNcm).NcontribCfop = edtNContribCfop.Text;
                (bsTributacaoNcm.DataSource as TributacaoNcm).NcontribCfopDesc = edtNContribCfopDesc.Text;
            }

        }

        /// <summary>
        /// Puts the chosen "cfop" into the text and refocuses, so leaving the editor afterwards
        /// triggers edtSimplesCfop_Leave to resolve it.
        /// </summary>
        private void edtSimplesCfop_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesCodFiscal frm = new FormPesCodFiscal())
                {
                    frm.ShowDialog();
                    object valueSelected = !frm.donotlookup ? frm.GetValueSelectedByFieldName("cfop") : null;
                    if (valueSelected != null)
                        edtSimplesCfop.Text = valueSelected.ToString();
                }
                edtSimplesCfop.Focus();
            }
        }

        private void edtContribCfop_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesCodFiscal frm = new FormPesCodFiscal())
                {
                    frm.ShowDialog();
                    object valueSelected = !frm.donotlookup ? frm.GetValueSelectedByFieldName("cfop") : null;
                    if (valueSelected != null)
                        edtContribCfop.Text = valueSelected.ToString();
                }
                edtContribCfop.Focus();
            }
        }

        private void edtNContribCfop_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesCodFiscal frm = new FormPesCodFiscal())
                {
                    frm.ShowDialog();
                    object valueSelected = !frm.donotlookup ? frm.GetValueSelectedByFieldName("cfop") : null;
                    if (valueSelected != null)
                        edtNContribCfop.Text = valueSelected.ToString();
                }
                edtNContribCfop.Focus();
            }
        }

        #endregion

        #region Designer

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container, which owns bsTributacaoNcm, before the base form cleans
        /// up.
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
        /// Lays out the form: each 1/N pair (lkpUfDestino/edtUfDestino, lkpNcm/edtNcm) shares one
        /// location and TabIndex with the multi edit hidden, the selectors start hidden, and every
        /// lookup has a Combo and a Plus button, the Plus button mapped to F5 except in
        /// lkpUfDestino, which maps F5 to Combo.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lkpUfDestino = new DevExpress.XtraEditors.LookUpEdit();
            this.lblUfDestino = new DevExpress.XtraEditors.LabelControl();
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.lblModelo = new DevExpress.XtraEditors.LabelControl();
            this.lkpModelo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblNcm = new DevExpress.XtraEditors.LabelControl();
            this.lkpNcm = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpTributacaoFormula = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTributacaoFormula = new DevExpress.XtraEditors.LabelControl();
            this.grpCfopNContrib = new DevExpress.XtraEditors.GroupControl();
            this.edtNContribCfop = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtNContribCfopDesc = new DevExpress.XtraEditors.TextEdit();
            this.grpCfopContrib = new DevExpress.XtraEditors.GroupControl();
            this.edtContribCfop = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtContribCfopDesc = new DevExpress.XtraEditors.TextEdit();
            this.edtSimplesCfopDesc = new DevExpress.XtraEditors.TextEdit();
            this.lblSimplesCfop = new DevExpress.XtraEditors.LabelControl();
            this.bsTributacaoNcm = new System.Windows.Forms.BindingSource(this.components);
            this.lkpTributacaoAplicacao = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTributacaoAplicacao = new DevExpress.XtraEditors.LabelControl();
            this.lkpUfOrigem = new DevExpress.XtraEditors.LookUpEdit();
            this.lblUfOrigem = new DevExpress.XtraEditors.LabelControl();
            this.lblAtencao = new DevExpress.XtraEditors.LabelControl();
            this.cbbSelecaoNcm = new System.Windows.Forms.ComboBox();
            this.cbbSelecaoUfDestino = new System.Windows.Forms.ComboBox();
            this.edtNcm = new DevExpress.XtraEditors.ButtonEdit();
            this.edtUfDestino = new DevExpress.XtraEditors.ButtonEdit();
            this.edtSimplesCfop = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpUfDestino.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpModelo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpNcm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTributacaoFormula.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCfopNContrib)).BeginInit();
            this.grpCfopNContrib.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtNContribCfop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNContribCfopDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCfopContrib)).BeginInit();
            this.grpCfopContrib.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtContribCfop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContribCfopDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSimplesCfopDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTributacaoNcm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTributacaoAplicacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpUfOrigem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNcm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUfDestino.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSimplesCfop.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(334, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(414, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 386);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(499, 2);
            this.panelControlLinhaBottom.TabIndex = 21;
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
            this.panelControlBarra.Controls.Add(this.lblAtencao);
            this.panelControlBarra.Location = new System.Drawing.Point(0, 388);
            this.panelControlBarra.Size = new System.Drawing.Size(499, 36);
            this.panelControlBarra.Controls.SetChildIndex(this.btnFechar, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnConfirmar, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.lblAtencao, 0);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(499, 28);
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
            // lkpUfDestino
            // 
            this.lkpUfDestino.Location = new System.Drawing.Point(130, 119);
            this.lkpUfDestino.Name = "lkpUfDestino";
            this.lkpUfDestino.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpUfDestino.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Sigla_Uf", "Sigla_Uf")});
            this.lkpUfDestino.Properties.DisplayMember = "Sigla_Uf";
            this.lkpUfDestino.Properties.NullText = "";
            this.lkpUfDestino.Properties.ValueMember = "Handle";
            this.lkpUfDestino.Size = new System.Drawing.Size(351, 20);
            this.lkpUfDestino.StyleController = this.styleController;
            this.lkpUfDestino.TabIndex = 8;
            this.lkpUfDestino.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpUfDestino_ButtonClick);
            this.lkpUfDestino.Validated += new System.EventHandler(this.lkpUfDestino_Validated);
            // 
            // lblUfDestino
            // 
            this.lblUfDestino.Location = new System.Drawing.Point(18, 123);
            this.lblUfDestino.Name = "lblUfDestino";
            this.lblUfDestino.Size = new System.Drawing.Size(62, 13);
            this.lblUfDestino.TabIndex = 6;
            this.lblUfDestino.Text = "UF Destino : ";
            // 
            // lkpFilial
            // 
            this.lkpFilial.Location = new System.Drawing.Point(130, 69);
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
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(18, 73);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(30, 13);
            this.lblFilial.TabIndex = 2;
            this.lblFilial.Text = "Filial  :";
            // 
            // lblModelo
            // 
            this.lblModelo.Location = new System.Drawing.Point(18, 48);
            this.lblModelo.Name = "lblModelo";
            this.lblModelo.Size = new System.Drawing.Size(41, 13);
            this.lblModelo.TabIndex = 0;
            this.lblModelo.Text = "Modelo :";
            // 
            // lkpModelo
            // 
            this.lkpModelo.Location = new System.Drawing.Point(130, 44);
            this.lkpModelo.Name = "lkpModelo";
            this.lkpModelo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject3, "", null, null, true)});
            this.lkpModelo.Size = new System.Drawing.Size(351, 20);
            this.lkpModelo.StyleController = this.styleController;
            this.lkpModelo.TabIndex = 1;
            this.lkpModelo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpModelo_ButtonClick);
            this.lkpModelo.Validated += new System.EventHandler(this.lkpModelo_Validated);
            // 
            // lblNcm
            // 
            this.lblNcm.Location = new System.Drawing.Point(18, 148);
            this.lblNcm.Name = "lblNcm";
            this.lblNcm.Size = new System.Drawing.Size(32, 13);
            this.lblNcm.TabIndex = 9;
            this.lblNcm.Text = "NCM : ";
            // 
            // lkpNcm
            // 
            this.lkpNcm.Location = new System.Drawing.Point(130, 144);
            this.lkpNcm.Name = "lkpNcm";
            this.lkpNcm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject4, "", null, null, true)});
            this.lkpNcm.Size = new System.Drawing.Size(351, 20);
            this.lkpNcm.StyleController = this.styleController;
            this.lkpNcm.TabIndex = 11;
            this.lkpNcm.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpNcm_ButtonClick);
            this.lkpNcm.Validated += new System.EventHandler(this.lkpNcm_Validated);
            // 
            // lkpTributacaoFormula
            // 
            this.lkpTributacaoFormula.Location = new System.Drawing.Point(130, 169);
            this.lkpTributacaoFormula.Name = "lkpTributacaoFormula";
            this.lkpTributacaoFormula.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, "", null, null, true)});
            this.lkpTributacaoFormula.Size = new System.Drawing.Size(351, 20);
            this.lkpTributacaoFormula.StyleController = this.styleController;
            this.lkpTributacaoFormula.TabIndex = 13;
            this.lkpTributacaoFormula.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTributacaoFormula_ButtonClick);
            this.lkpTributacaoFormula.Validated += new System.EventHandler(this.lkpTributacaoFormula_Validated);
            // 
            // lblTributacaoFormula
            // 
            this.lblTributacaoFormula.Location = new System.Drawing.Point(18, 173);
            this.lblTributacaoFormula.Name = "lblTributacaoFormula";
            this.lblTributacaoFormula.Size = new System.Drawing.Size(99, 13);
            this.lblTributacaoFormula.TabIndex = 12;
            this.lblTributacaoFormula.Text = "Tributação Fórmula :";
            // 
            // grpCfopNContrib
            // 
            this.grpCfopNContrib.Controls.Add(this.edtNContribCfop);
            this.grpCfopNContrib.Controls.Add(this.edtNContribCfopDesc);
            this.grpCfopNContrib.Location = new System.Drawing.Point(18, 312);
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject7, "", null, null, true)});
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
            this.grpCfopContrib.Location = new System.Drawing.Point(18, 247);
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject8, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject9, "", null, null, true)});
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
            // edtSimplesCfopDesc
            // 
            this.edtSimplesCfopDesc.Location = new System.Drawing.Point(202, 219);
            this.edtSimplesCfopDesc.Name = "edtSimplesCfopDesc";
            this.edtSimplesCfopDesc.Properties.MaxLength = 50;
            this.edtSimplesCfopDesc.Properties.ReadOnly = true;
            this.edtSimplesCfopDesc.Size = new System.Drawing.Size(279, 20);
            this.edtSimplesCfopDesc.StyleController = this.styleController;
            this.edtSimplesCfopDesc.TabIndex = 18;
            this.edtSimplesCfopDesc.TabStop = false;
            // 
            // lblSimplesCfop
            // 
            this.lblSimplesCfop.Location = new System.Drawing.Point(18, 223);
            this.lblSimplesCfop.Name = "lblSimplesCfop";
            this.lblSimplesCfop.Size = new System.Drawing.Size(72, 13);
            this.lblSimplesCfop.TabIndex = 16;
            this.lblSimplesCfop.Text = "Simples CFOP :";
            // 
            // lkpTributacaoAplicacao
            // 
            this.lkpTributacaoAplicacao.Location = new System.Drawing.Point(130, 194);
            this.lkpTributacaoAplicacao.Name = "lkpTributacaoAplicacao";
            this.lkpTributacaoAplicacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject10, "", null, null, true)});
            this.lkpTributacaoAplicacao.Size = new System.Drawing.Size(351, 20);
            this.lkpTributacaoAplicacao.StyleController = this.styleController;
            this.lkpTributacaoAplicacao.TabIndex = 15;
            this.lkpTributacaoAplicacao.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTributacaoAplicacao_ButtonClick);
            this.lkpTributacaoAplicacao.Validated += new System.EventHandler(this.lkpTributacaoAplicacao_Validated);
            // 
            // lblTributacaoAplicacao
            // 
            this.lblTributacaoAplicacao.Location = new System.Drawing.Point(18, 198);
            this.lblTributacaoAplicacao.Name = "lblTributacaoAplicacao";
            this.lblTributacaoAplicacao.Size = new System.Drawing.Size(106, 13);
            this.lblTributacaoAplicacao.TabIndex = 14;
            this.lblTributacaoAplicacao.Text = "Tributação Aplicação :";
            // 
            // lkpUfOrigem
            // 
            this.lkpUfOrigem.Location = new System.Drawing.Point(130, 94);
            this.lkpUfOrigem.Name = "lkpUfOrigem";
            this.lkpUfOrigem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject11, "", null, null, true)});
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
            // lblUfOrigem
            // 
            this.lblUfOrigem.Location = new System.Drawing.Point(18, 98);
            this.lblUfOrigem.Name = "lblUfOrigem";
            this.lblUfOrigem.Size = new System.Drawing.Size(63, 13);
            this.lblUfOrigem.TabIndex = 4;
            this.lblUfOrigem.Text = "UF Origem  : ";
            // 
            // lblAtencao
            // 
            this.lblAtencao.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblAtencao.Location = new System.Drawing.Point(8, 12);
            this.lblAtencao.Name = "lblAtencao";
            this.lblAtencao.Size = new System.Drawing.Size(265, 13);
            this.lblAtencao.TabIndex = 4;
            this.lblAtencao.Text = "ATENÇÃO, esta tela tem 2 componentes pra UF e ITEM";
            this.lblAtencao.Visible = false;
            // 
            // cbbSelecaoNcm
            // 
            this.cbbSelecaoNcm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbSelecaoNcm.FormattingEnabled = true;
            this.cbbSelecaoNcm.Items.AddRange(new object[] {
            "1",
            "N"});
            this.cbbSelecaoNcm.Location = new System.Drawing.Point(98, 143);
            this.cbbSelecaoNcm.Name = "cbbSelecaoNcm";
            this.cbbSelecaoNcm.Size = new System.Drawing.Size(31, 21);
            this.cbbSelecaoNcm.TabIndex = 10;
            this.cbbSelecaoNcm.TabStop = false;
            this.cbbSelecaoNcm.Visible = false;
            this.cbbSelecaoNcm.SelectedIndexChanged += new System.EventHandler(this.cbbSelecaoNcm_SelectedIndexChanged);
            // 
            // cbbSelecaoUfDestino
            // 
            this.cbbSelecaoUfDestino.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbSelecaoUfDestino.FormattingEnabled = true;
            this.cbbSelecaoUfDestino.Items.AddRange(new object[] {
            "1",
            "N"});
            this.cbbSelecaoUfDestino.Location = new System.Drawing.Point(98, 118);
            this.cbbSelecaoUfDestino.Name = "cbbSelecaoUfDestino";
            this.cbbSelecaoUfDestino.Size = new System.Drawing.Size(31, 21);
            this.cbbSelecaoUfDestino.TabIndex = 7;
            this.cbbSelecaoUfDestino.TabStop = false;
            this.cbbSelecaoUfDestino.Visible = false;
            this.cbbSelecaoUfDestino.SelectedIndexChanged += new System.EventHandler(this.cbbSelecaoUfDestino_SelectedIndexChanged);
            // 
            // edtNcm
            // 
            this.edtNcm.Location = new System.Drawing.Point(130, 144);
            this.edtNcm.Name = "edtNcm";
            this.edtNcm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject12, "", null, null, true)});
            this.edtNcm.Size = new System.Drawing.Size(351, 20);
            this.edtNcm.StyleController = this.styleController;
            this.edtNcm.TabIndex = 11;
            this.edtNcm.ToolTip = "Lista de NCMs";
            this.edtNcm.Visible = false;
            this.edtNcm.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtNcm_ButtonClick);
            this.edtNcm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtNcm_KeyPress);
            // 
            // edtUfDestino
            // 
            this.edtUfDestino.Location = new System.Drawing.Point(130, 119);
            this.edtUfDestino.Name = "edtUfDestino";
            this.edtUfDestino.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject13, "", null, null, true)});
            this.edtUfDestino.Size = new System.Drawing.Size(351, 20);
            this.edtUfDestino.StyleController = this.styleController;
            this.edtUfDestino.TabIndex = 8;
            this.edtUfDestino.ToolTip = "Lista de UFs";
            this.edtUfDestino.Visible = false;
            this.edtUfDestino.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtUfDestino_ButtonClick);
            this.edtUfDestino.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtUfDestino_KeyPress);
            // 
            // edtSimplesCfop
            // 
            this.edtSimplesCfop.EditValue = "";
            this.edtSimplesCfop.Location = new System.Drawing.Point(130, 219);
            this.edtSimplesCfop.Name = "edtSimplesCfop";
            this.edtSimplesCfop.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject14, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject15, "", null, null, true)});
            this.edtSimplesCfop.Size = new System.Drawing.Size(66, 20);
            this.edtSimplesCfop.StyleController = this.styleController;
            this.edtSimplesCfop.TabIndex = 17;
            this.edtSimplesCfop.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtSimplesCfop_ButtonClick);
            this.edtSimplesCfop.Leave += new System.EventHandler(this.edtSimplesCfop_Leave);
            // 
            // FormManTributacaoNcm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(499, 424);
            this.Controls.Add(this.edtSimplesCfop);
            this.Controls.Add(this.edtNcm);
            this.Controls.Add(this.edtUfDestino);
            this.Controls.Add(this.cbbSelecaoNcm);
            this.Controls.Add(this.cbbSelecaoUfDestino);
            this.Controls.Add(this.lblUfOrigem);
            this.Controls.Add(this.lkpUfOrigem);
            this.Controls.Add(this.lkpTributacaoAplicacao);
            this.Controls.Add(this.lblTributacaoAplicacao);
            this.Controls.Add(this.grpCfopNContrib);
            this.Controls.Add(this.grpCfopContrib);
            this.Controls.Add(this.edtSimplesCfopDesc);
            this.Controls.Add(this.lblSimplesCfop);
            this.Controls.Add(this.lkpTributacaoFormula);
            this.Controls.Add(this.lblTributacaoFormula);
            this.Controls.Add(this.lkpNcm);
            this.Controls.Add(this.lblNcm);
            this.Controls.Add(this.lkpUfDestino);
            this.Controls.Add(this.lblUfDestino);
            this.Controls.Add(this.lkpFilial);
            this.Controls.Add(this.lblFilial);
            this.Controls.Add(this.lblModelo);
            this.Controls.Add(this.lkpModelo);
            this.Name = "FormManTributacaoNcm";
            this.nameForm = "FormMan";
            this.Text = "Tributação NCM";
            this.Shown += new System.EventHandler(this.FormManTributacaoNcm_Shown);
            this.Controls.SetChildIndex(this.lkpModelo, 0);
            this.Controls.SetChildIndex(this.lblModelo, 0);
            this.Controls.SetChildIndex(this.lblFilial, 0);
            this.Controls.SetChildIndex(this.lkpFilial, 0);
            this.Controls.SetChildIndex(this.lblUfDestino, 0);
            this.Controls.SetChildIndex(this.lkpUfDestino, 0);
            this.Controls.SetChildIndex(this.lblNcm, 0);
            this.Controls.SetChildIndex(this.lkpNcm, 0);
            this.Controls.SetChildIndex(this.lblTributacaoFormula, 0);
            this.Controls.SetChildIndex(this.lkpTributacaoFormula, 0);
            this.Controls.SetChildIndex(this.lblSimplesCfop, 0);
            this.Controls.SetChildIndex(this.edtSimplesCfopDesc, 0);
            this.Controls.SetChildIndex(this.grpCfopContrib, 0);
            this.Controls.SetChildIndex(this.grpCfopNContrib, 0);
            this.Controls.SetChildIndex(this.lblTributacaoAplicacao, 0);
            this.Controls.SetChildIndex(this.lkpTributacaoAplicacao, 0);
            this.Controls.SetChildIndex(this.lkpUfOrigem, 0);
            this.Controls.SetChildIndex(this.lblUfOrigem, 0);
            this.Controls.SetChildIndex(this.cbbSelecaoUfDestino, 0);
            this.Controls.SetChildIndex(this.cbbSelecaoNcm, 0);
            this.Controls.SetChildIndex(this.edtUfDestino, 0);
            this.Controls.SetChildIndex(this.edtNcm, 0);
            this.Controls.SetChildIndex(this.edtSimplesCfop, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            this.panelControlBarra.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpUfDestino.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpModelo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpNcm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTributacaoFormula.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCfopNContrib)).EndInit();
            this.grpCfopNContrib.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtNContribCfop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNContribCfopDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCfopContrib)).EndInit();
            this.grpCfopContrib.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtContribCfop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContribCfopDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSimplesCfopDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTributacaoNcm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTributacaoAplicacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpUfOrigem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNcm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUfDestino.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSimplesCfop.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
