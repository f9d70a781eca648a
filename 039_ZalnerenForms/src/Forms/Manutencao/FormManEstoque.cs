/*
 * Edits one stock record (Estoque) held by bsEstoque: its item, branch, warning and blocking
 * minimums, and location. The constructor binds a blank record, loads the branch list and sets the
 * validation rules. LoadKey swaps in a stored record. The item and branch editors never write back
 * through their bindings, so their Validated handlers copy the chosen objects into the record by
 * hand. Save inserts under a newly generated handle when Handle is 0 and updates otherwise, and
 * when itens is set the item editor is locked once the form is shown.
 */
using DevExpress.XtraEditors.Controls;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Util;
using System;
using System.Windows.Forms;
using static Nucleo.Forms.Util.LookUpEditExtensions;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManEstoque : FormMan
    {
        #region Declaração de Componentes

        public DevExpress.XtraEditors.ComboBoxEdit lkpItem;
        protected DevExpress.XtraEditors.LabelControl lblItem;
        private DevExpress.XtraEditors.LookUpEdit lkpFilial;
        protected DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl grpAvisa;
        private DevExpress.XtraEditors.CheckEdit chkAvisa;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SpinEdit edtAvisaMinimo;
        private DevExpress.XtraEditors.GroupControl grpBloqueia;
        private DevExpress.XtraEditors.SpinEdit edtBloqueiaMinimo;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckEdit chkBloqueia;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit edtLocalizacao;
        private BindingSource bsEstoque;
        private DevExpress.Utils.ToolTipController toolTipControllerAvisaMin;
        private DevExpress.Utils.ToolTipController toolTipControllerMin;
        private DevExpress.Utils.ToolTipController toolTipControllerBloq;

        #endregion

        /// <summary>
        /// Preset item. When it is set, Save on insert assigns it to the record, and Shown makes
        /// the item editor read-only.
        /// </summary>
        public Itens itens { get; set; }

        public FormManEstoque()
        {
            InitializeComponent();

            // Gives the bindings a target before LoadKey, if called, replaces it with a stored
            // record.
            bsEstoque.DataSource = new Estoque();

            // With DataSourceUpdateMode.Never the item and branch editors only display the record.
            // lkpItem_Validated and lkpFilial_Validated set IteHandle and FilHandle.
            lkpItem.DataBindings.Add("EditValue", bsEstoque, "IteHandle.Codigo_Descricao", true, DataSourceUpdateMode.Never);
            lkpFilial.DataBindings.Add("EditValue", bsEstoque, "FilHandle.Handle", true, DataSourceUpdateMode.Never);
            chkAvisa.DataBindings.Add("Checked", bsEstoque, "AvisaEstNeg");
            edtAvisaMinimo.DataBindings.Add("EditValue", bsEstoque, "QtEstMin");
            chkBloqueia.DataBindings.Add("Checked", bsEstoque, "BloqueiaEstNeg");
            edtBloqueiaMinimo.DataBindings.Add("EditValue", bsEstoque, "BloqueiaMinimo");
            edtLocalizacao.DataBindings.Add("EditValue", bsEstoque, "Localizacao");

            // Rows show Nome and use Handle as value, matching the FilHandle.Handle binding above.
            lkpFilial.SetDataSource(new EntityManagerBLL().List<SigFiliais>(), "Nome", "Handle");

            dxValidationProvider.SetValidationRule(lkpItem, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(lkpFilial, ValidationRuleNotSelected);
        }

        private void lkpItem_Validated(object sender, EventArgs e)
        {
            // Resolves the typed text into an item. A null result leaves IteHandle unchanged.
            var object_autocomplete = new LookupItem().LookupItemPorCodigoBarraNome<Itens>(lkpItem, "Codigo_Descricao", "");

            if (!(object_autocomplete is null))
            {
                // The text is replaced by Codigo_Descricao, so the editor shows the same form the
                // binding uses.
                lkpItem.Text = object_autocomplete.Codigo_Descricao;
                (bsEstoque.DataSource as Estoque).IteHandle = object_autocomplete;
            }
        }

        private void lkpFilial_Validated(object sender, EventArgs e)
        {
            (bsEstoque.DataSource as Estoque).FilHandle = lkpFilial.GetSelectedObject<SigFiliais>();
        }

        private void lkpItem_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the Plus button (F5) opens the search. The Combo button keeps its default
            // drop-down.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (var FormPesItens = new Forms.Pesquisa.FormPesItens() { _filtrarMateriaPrima = true })
                {
                    FormPesItens.ShowDialog();

                    // When donotlookup is true nothing was picked, so the code stays null and the
                    // text is untouched. A picked code becomes the text, which lkpItem_Validated
                    // later resolves into an item.
                    var str_codigo = !(FormPesItens.donotlookup) ? FormPesItens.GetValueSelectedByFieldName("codigo") : null;

                    if (!(str_codigo is null))
                        lkpItem.Text = str_codigo.ToString();
                }
                lkpItem.Focus();
            }
        }

        private void lkpFilial_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (var FormPesFiliais = new Forms.Pesquisa.FormPesFiliais())
                {
                    FormPesFiliais.ShowDialog();

                    // The list is reloaded before the text is set, so the name is matched against
                    // the current rows.
                    lkpFilial.SetDataSource(new EntityManagerBLL().List<SigFiliais>(), "Nome", "Handle");

                    var str_nome = !(FormPesFiliais.donotlookup) ? FormPesFiliais.GetValueSelectedByFieldName("nome") : null;

                    if (!(str_nome is null))
                        lkpFilial.Text = str_nome.ToString();
                }

                lkpFilial.Focus();
            }
        }

        protected override bool Save()
        {
            // Handle 0 marks a record that has not been stored yet.
            if ((bsEstoque.DataSource as Estoque).Handle == 0)
            {
                try
                {
                    (bsEstoque.DataSource as Estoque).Handle = new HandleBLL().GeraHandle("Estoque", 1);

                    // On insert the preset item overrides whatever lkpItem resolved.
                    if(itens != null)
                        (bsEstoque.DataSource as Estoque).IteHandle = itens;

                    new EntityManagerBLL().InsertAutoTransaction(bsEstoque.DataSource as Estoque);
                }
                catch (Exception)
                {
                    (bsEstoque.DataSource as Estoque).Handle = 0;
                    // Handle is reset to 0 first, so a later save takes the insert path again
                    // instead of updating a record that was never written.
                    throw;
                }
            }
            else
                new EntityManagerBLL().UpdateAutoTransaction((bsEstoque.DataSource as Estoque), (bsEstoque.DataSource as Estoque).Handle);

            // Failures surface as exceptions, not as false.
            return true;
        }

        protected override void LoadKey(object value)
        {
            // The key must be a boxed int, or the cast throws. The loaded record replaces the
            // bound one, so every binding shows it.
            var Estoque = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Estoque>((int)value);

            bsEstoque.DataSource = Estoque;
        }

        private void setItem()
        {
            if (itens != null)
            {
                (bsEstoque.DataSource as Estoque).IteHandle = itens;
                lkpItem.Text = itens.Codigo_Descricao;
                lkpItem.Properties.ReadOnly = true;
                // Index 1 is the Plus search button, since index 0 is the Combo button.
                lkpItem.Properties.Buttons[1].Enabled = false;
            }
        }

        private void FormManEstoque_Shown(object sender, EventArgs e)
        {
            // Only inserts copy the preset item into the record. Updates keep the loaded item and
            // just lock the editor.
            if (Operation == OperationForm.Insert)
                setItem();

            if (itens != null && Operation == OperationForm.Update)
            {
                lkpItem.Properties.ReadOnly = true;
                lkpItem.Properties.Buttons[1].Enabled = false;
            }
        }
    }
}
