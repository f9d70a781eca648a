/*
 * Edits one ComissaoGrupo2 record: a percentage tied to a group-2 entry and a surcharge/discount
 * band, bound through bsComissaoGrupo2. The two combo boxes only show the bound names; typed or
 * picked text becomes an entity reference only when the box loses focus and its Leave handler
 * resolves it. LoadKey swaps in a stored record; Save inserts when Handle is 0 and updates
 * otherwise. For new records, comissaoTabGrupo2 is copied onto Ctg2Handle.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalneren.BLL;

namespace Zalneren.Forms.Forms.Manutencao {

    public partial class FormManComissaoGrupo2 : FormMan {
        public FormManComissaoGrupo2() {
            InitializeComponent();
            bsComissaoGrupo2.DataSource = new Zalneren.Entity.ComissaoGrupo2();

            // DataSourceUpdateMode.Never keeps the combo text from ever being written into the
            // entity. Gr2Handle and CadHandle are changed only by the Leave and Delete-button
            // handlers.
            lkpGrupos2.DataBindings.Add("EditValue", this.bsComissaoGrupo2, "Gr2Handle.Handle_Nome", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            edtValorComissao.DataBindings.Add("EditValue", this.bsComissaoGrupo2, "Comissao");
            lkpFaixaAcr.DataBindings.Add("EditValue", this.bsComissaoGrupo2, "CadHandle.Handle_Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never);

            this.dxValidationProvider.SetValidationRule(this.lkpGrupos2, this.ValidationRuleNotEmpty);
            // ValidateBeforeSave adds the upper limit of 100. The lower bound is left to this
            // rule.
            this.dxValidationProvider.SetValidationRule(this.edtValorComissao, this.ValidationRuleGreaterZero);
            this.dxValidationProvider.SetValidationRule(this.lkpFaixaAcr, this.ValidationRuleNotEmpty);
        }

        protected override void LoadKey(object value) {
            // The key is unboxed as int, so any other boxed type throws InvalidCastException.
            // Replacing DataSource rebinds every control to the loaded entity.
            bsComissaoGrupo2.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Zalneren.Entity.ComissaoGrupo2>((int)value);
        }
        public Zalneren.Entity.ComissaoTabGrupo2 comissaoTabGrupo2 { get; set; }
        protected override bool ValidateBeforeSave() {

            // Convert.ToDecimal turns a null EditValue into 0, so an empty editor passes here. For
            // example, 100 passes, while 100.01 shows the message and blocks the save.
            if (Convert.ToDecimal(edtValorComissao.EditValue) > 100) {
                Zalneren.Forms.Controls.ControlMessage.ShowMessage("Não é permitido informar percentual de comissão superior a 100% .");
                if (edtValorComissao.CanFocus)
                    edtValorComissao.Focus();

                return false;
            }
            else
                return true;
        }
        protected override bool Save() {
            // A Handle of 0 marks an entity not yet stored.
            if ((bsComissaoGrupo2.DataSource as Zalneren.Entity.ComissaoGrupo2).Handle == 0) {
                // The handle is generated before the insert. If the insert fails, Handle goes back
                // to 0, so the next Save tries an insert again instead of updating a row that was
                // never written.
                try {
                    (bsComissaoGrupo2.DataSource as Zalneren.Entity.ComissaoGrupo2).Handle = new HandleBLL().GeraHandle("COMISSAO_GRUPO2", 1);
                    (bsComissaoGrupo2.DataSource as Zalneren.Entity.ComissaoGrupo2).Ctg2Handle = comissaoTabGrupo2;
                    new EntityManagerBLL().InsertAutoTransaction(bsComissaoGrupo2.DataSource as Zalneren.Entity.ComissaoGrupo2);
                }
                catch (Exception) {
                    (bsComissaoGrupo2.DataSource as Zalneren.Entity.ComissaoGrupo2).Handle = 0;
                    throw;
                }
            }
            else
                new EntityManagerBLL().UpdateAutoTransaction(bsComissaoGrupo2.DataSource as Zalneren.Entity.ComissaoGrupo2,
                                                                (bsComissaoGrupo2.DataSource as Zalneren.Entity.ComissaoGrupo2).Handle);
            return true;
        }

        /// <summary>
        /// Text that the lookup cannot resolve leaves the box showing it, while the entity keeps
        /// its previous Gr2Handle.
        /// </summary>
        private void lkpGrupos2_Leave(object sender, EventArgs e) {
            if (lkpGrupos2.Enabled && (!lkpGrupos2.Properties.ReadOnly)) {
                Zalneren.Entity.Grupos2 itemSelecionado =
                    Zalneren.Forms.Util.LookupGrupos.LookupGrupos2HandleNome<Zalneren.Entity.Grupos2>(lkpGrupos2, "Handle_Nome");

                if (itemSelecionado != default(Entity.Grupos2)) {
                    lkpGrupos2.Text = itemSelecionado.Handle_Nome;
                    Zalneren.Entity.ComissaoGrupo2 cgInit = (Zalneren.Entity.ComissaoGrupo2)bsComissaoGrupo2.DataSource;
                    cgInit.Gr2Handle = itemSelecionado;
                }
            }
        }
        /// <summary>
        /// The designer wires this handler to lkpGrupos2. After the search dialog, the chosen
        /// handle is written as text and focus returns to the box, so the later Leave resolves it
        /// into an entity.
        /// </summary>
        private void lkpGrupos1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis) {
                using (Zalneren.Forms.Forms.Pesquisa.FormPesGrupos2 frm = new Zalneren.Forms.Forms.Pesquisa.FormPesGrupos2()) {
                    frm.ShowDialog();
                    // When donotlookup is true, val stays null and the current text is kept.
                    object val = frm.donotlookup == false ? frm.GetValueSelectedByFieldName("handle") : null;
                    if (val != null)
                        lkpGrupos2.Text = val != null ? val.ToString() : "";
                }
                lkpGrupos2.Focus();
            }
            // Delete clears both the displayed value and the entity reference, because the Never
            // binding would not propagate the cleared text.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) {
                lkpGrupos2.EditValue = null;
                (bsComissaoGrupo2.DataSource as Zalneren.Entity.ComissaoGrupo2).Gr2Handle = null;
            }
        }
        /// <summary>
        /// This mirrors lkpGrupos2_Leave. Only a resolved ComissaoAcrDesc replaces CadHandle.
        /// </summary>
        private void lkpFaixaAcr_Leave(object sender, EventArgs e) {
            if (lkpFaixaAcr.Enabled && (!lkpFaixaAcr.Properties.ReadOnly)) {
                Entity.ComissaoAcrDesc comissaoAcrDescSel =
                    Zalneren.Forms.Util.Lookup.LookupComissaoFaixaGrupos.LookupComissaoFaixaGrupo<Entity.ComissaoAcrDesc>(lkpFaixaAcr, "Handle_Descricao");

                if (comissaoAcrDescSel != default(Entity.ComissaoAcrDesc)) {
                    lkpFaixaAcr.Text = comissaoAcrDescSel.Handle_Descricao;
                    Zalneren.Entity.ComissaoGrupo2 cgInit = (Zalneren.Entity.ComissaoGrupo2)bsComissaoGrupo2.DataSource;
                    cgInit.CadHandle = comissaoAcrDescSel;
                }
            }
        }
        /// <summary>
        /// This follows the same flow as the group-2 button handler, using the surcharge/discount
        /// search form and CadHandle.
        /// </summary>
        private void lkpFaixaAcr_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis) {
                using (Zalneren.Forms.Forms.Pesquisa.FormPesComissaoAcresDesc frm = new Zalneren.Forms.Forms.Pesquisa.FormPesComissaoAcresDesc()) {
                    frm.ShowDialog();
                    object val = frm.donotlookup == false ? frm.GetValueSelectedByFieldName("handle") : null;
                    if (val != null)
                        lkpFaixaAcr.Text = val != null ? val.ToString() : "";
                }
                lkpFaixaAcr.Focus();
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) {
                lkpFaixaAcr.EditValue = null;
                (bsComissaoGrupo2.DataSource as Zalneren.Entity.ComissaoGrupo2).CadHandle = null;
            }
        }
    }
}
