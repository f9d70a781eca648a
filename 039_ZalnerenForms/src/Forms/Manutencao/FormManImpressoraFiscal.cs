/*
 * Edits one fiscal printer record, held as an ImpressoraFiscal in bsImpressora, which every
 * control on the form is bound to. The constructor binds the controls, fills the branch and
 * document-model lookups, and sets which fields must be filled. The FormMan overrides then load a
 * record by key, save it (taking a new Codigo on insert) and return its Handle after persisting.
 * The branch and both CFOP boxes are bound with DataSourceUpdateMode.Never, so their ButtonClick
 * and Validated handlers copy the chosen objects into the entity themselves.
 */
using Nucleo.Forms.Util;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Pesquisa;
using System;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManImpressoraFiscal : FormMan
    {
        public FormManImpressoraFiscal()
        {
            InitializeComponent();

            // A blank entity gives the bindings a source for a new record; LoadKey later swaps in
            // a loaded entity, and every binding follows because each one goes through
            // bsImpressora.
            bsImpressora.DataSource = new ImpressoraFiscal();

            edtCodigo.DataBindings.Add("EditValue", bsImpressora, "Codigo");
            rdgTipoEquip.DataBindings.Add("EditValue", bsImpressora, "Tipoequipamento");
            edtMarca.DataBindings.Add("EditValue", bsImpressora, "Marca");
            edtModelo.DataBindings.Add("EditValue", bsImpressora, "Modelo");
            edtNserie.DataBindings.Add("EditValue", bsImpressora, "Serie");
            edtPercISS.DataBindings.Add("EditValue", bsImpressora, "PercIss");
            chkBaixarEcf.DataBindings.Add("Checked", bsImpressora, "BaixarEcf");
            edtAliq1.DataBindings.Add("EditValue", bsImpressora, "Aliq1");
            edtAliq2.DataBindings.Add("EditValue", bsImpressora, "Aliq2");
            edtAliq3.DataBindings.Add("EditValue", bsImpressora, "Aliq3");
            edtAliq4.DataBindings.Add("EditValue", bsImpressora, "Aliq4");
            edtAliq5.DataBindings.Add("EditValue", bsImpressora, "Aliq5");
            edtAliq6.DataBindings.Add("EditValue", bsImpressora, "Aliq6");
            edtAliq7.DataBindings.Add("EditValue", bsImpressora, "Aliq7");
            edtAliq8.DataBindings.Add("EditValue", bsImpressora, "Aliq8");
            edtAliq9.DataBindings.Add("EditValue", bsImpressora, "Aliq9");
            edtAliq10.DataBindings.Add("EditValue", bsImpressora, "Aliq10");
            edtAliq11.DataBindings.Add("EditValue", bsImpressora, "Aliq11");
            edtAliq12.DataBindings.Add("EditValue", bsImpressora, "Aliq12");

            edtDataBaixaEcf.DataBindings.Add("EditValue", bsImpressora, "DataBaixaEcf");
            lkpMod.DataBindings.Add("EditValue", bsImpressora, "CodMod");
            edtNumeroCaixa.DataBindings.Add("EditValue", bsImpressora, "EcfCx");

            // Never means edits here don't flow back to these nested properties; the box only
            // shows them, and the Validated handlers below assign Handlefilial, Handlecfop and
            // Handlecfopsubst.
            lkpFilial.DataBindings.Add("EditValue", bsImpressora, "Handlefilial.Handle", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            lkpCfop.DataBindings.Add("EditValue", bsImpressora, "Handlecfop.Cfop_Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            lkpCfopSTrib.DataBindings.Add("EditValue", bsImpressora, "Handlecfopsubst.Cfop_Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never);

            lkpFilial.SetDataSource<SigFiliais>(new Zalneren.BLL.EntityManagerBLL().List<SigFiliais>(), "Nome", "Handle");
            // Only COD_MOD entries of register C400 are offered; the lookup stores Codigo and
            // shows Descricao.
            lkpMod.SetDataSource<SpedListas>(new Zalneren.BLL.SpedBLL().getSpedListasPorRegistro("COD_MOD", "C400"), "Descricao", "Codigo");

            // Fields without a rule, such as the substitution CFOP, brand and the rates, may be
            // left empty.
            dxValidationProvider.SetValidationRule(lkpFilial, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(lkpCfop, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(edtNumeroCaixa, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpMod, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(edtModelo, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtNserie, ValidationRuleNotEmpty);
        }

        /// <summary>
        /// The Ellipsis button opens the branch search and writes the chosen name as text; null +
        /// "" yields "", and a search ending with donotlookup true clears the box. Focus returns to
        /// the box, so lkpFilial_Validated runs when the user leaves it.
        /// </summary>
        private void lkpFilial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (var f = new FormPesFiliais())
                {
                    f.ShowDialog();
                    lkpFilial.Text = f.donotlookup == false ? f.GetValueSelectedByFieldName("nome") + "" : "";
                }
                lkpFilial.Focus();
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                lkpFilial.EditValue = null;
        }

        /// <summary>
        /// Resolves the typed text to a CodFiscal by Cfop_Descricao; on a match the text is
        /// rewritten to its description and the object goes into Handlecfop. With no match,
        /// Handlecfop is left as it was, even if the box is empty.
        /// </summary>
        private void lkpCfop_Validated(object sender, EventArgs e)
        {
            var codfiscal = new Zalneren.Forms.Util.LookupCfop().LookupCodFiscalCfopDesc<CodFiscal>(lkpCfop, "Cfop_Descricao");
            if (codfiscal != null)
            {
                lkpCfop.Text = codfiscal.Cfop_Descricao;
                ImpressoraFiscal impressora = (bsImpressora.DataSource as ImpressoraFiscal);
                CodFiscal codFiscalComHandle = new BLL.CfopBLL().getDadosCfopPorHandle(codfiscal.Handle);
                impressora.Handlecfop = codfiscal;
            }
        }

        /// <summary>
        /// The key is cast to int, so callers must pass the record's Handle boxed as int, or the
        /// cast throws.
        /// </summary>
        protected override void LoadKey(object value)
        {
            bsImpressora.DataSource = new Zalneren.BLL.EntityManagerBLL().LoadAbortarRegistroNaoExiste<ImpressoraFiscal>((int)value);
        }

        /// <summary>
        /// On insert, Codigo becomes the next value of CODIGO in IMPRESSORA_FISCAL before saving;
        /// on edit the loaded code is kept. Returns true whenever SaveAutoTransaction returns
        /// without throwing.
        /// </summary>
        protected override bool Save()
        {
            ImpressoraFiscal i = (ImpressoraFiscal)bsImpressora.DataSource;
            if (Operation == OperationForm.Insert)
            {
                int code = new Zalneren.BLL.EntityManagerBLL().LoadNextCodigo("IMPRESSORA_FISCAL", "CODIGO");
                i.Codigo = code;
            }
            new Zalneren.BLL.EntityManagerBLL().SaveAutoTransaction(i);
            return true;
        }

        protected override object AfterPersist()
        {
            // Read after saving, so a newly inserted record reports the Handle it was saved with.
            return (bsImpressora.DataSource as ImpressoraFiscal).Handle;
        }

        private void lkpCfopSTrib_Validated(object sender, EventArgs e)
        {
            var codfiscal = new Zalneren.Forms.Util.LookupCfop().LookupCodFiscalCfopDesc<CodFiscal>(lkpCfopSTrib, "Cfop_Descricao");
            // When typed text matches no CFOP, the entity keeps its previous Handlecfopsubst; an
            // emptied box clears it.
            if (codfiscal != null)
            {
                lkpCfopSTrib.Text = codfiscal.Cfop_Descricao;
                ImpressoraFiscal impressora = (bsImpressora.DataSource as ImpressoraFiscal);
                CodFiscal codFiscalComHandle = new BLL.CfopBLL().getDadosCfopPorHandle(codfiscal.Handle);
                impressora.Handlecfopsubst = codfiscal;
            }
            else if (string.IsNullOrEmpty(lkpCfopSTrib.Text))
                (bsImpressora.DataSource as ImpressoraFiscal).Handlecfopsubst = null;
        }

        /// <summary>
        /// Called when the user leaves the box, this stores whatever SigFiliais the lookup has
        /// selected as the entity's branch.
        /// </summary>
        private void lkpFilial_Validated(object sender, EventArgs e)
        {
            (bsImpressora.DataSource as ImpressoraFiscal).Handlefilial = lkpFilial.GetSelectedObject<SigFiliais>();
        }

        /// <summary>
        /// Same flow as the branch button, but it takes the "descricao" field from
        /// FormPesCodFiscal; lkpCfop_Validated then turns that text into a CodFiscal.
        /// </summary>
        private void lkpCfop_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (var f = new FormPesCodFiscal())
                {
                    f.ShowDialog();
                    lkpCfop.Text = f.donotlookup == false ? f.GetValueSelectedByFieldName("descricao") + "" : "";
                }
                lkpCfop.Focus();
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                lkpCfop.EditValue = null;
        }

        /// <summary>
        /// Mirrors lkpCfop_ButtonClick for the substitution CFOP box; lkpCfopSTrib_Validated
        /// resolves the text afterwards.
        /// </summary>
        private void lkpCfopSTrib_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (var f = new FormPesCodFiscal())
                {
                    f.ShowDialog();
                    lkpCfopSTrib.Text = f.donotlookup == false ? f.GetValueSelectedByFieldName("descricao") + "" : "";
                }
                lkpCfopSTrib.Focus();
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                lkpCfopSTrib.EditValue = null;
        }

        private void edtNumeroCaixa_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Only digits and backspace get through; with MaxLength 3, typing "12a4" leaves "124".
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b') e.Handled = true;
        }

        private void FormManImpressoraFiscal_Load(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when the bound Tipoequipamento matches none of ECF, PDV or MR,
            // for example when it is null; the first item, ECF, is then chosen.
            if (rdgTipoEquip.SelectedIndex == -1)
            {
                rdgTipoEquip.SelectedIndex = 0;
                rdgTipoEquip.EditValue = "ECF";
            }
        }
    }
}
