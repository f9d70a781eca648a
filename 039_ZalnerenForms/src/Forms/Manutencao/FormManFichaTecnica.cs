/*
 * Edits one FichaTecnica entity bound through bsFichaTecnica, starting from a new entity with
 * Estoque set or from one loaded by key. The two item fields are bound for display only, so their
 * Leave handlers resolve the typed text through LookupItem and write the resulting Itens onto the
 * entity themselves. atualizarLayout lets the user edit Valor only for the "Informado" value type,
 * and the sheet checkbox only for a "Produto" item type, clearing each one otherwise. Save stamps
 * insert or alteration audit fields depending on Handle, persists through EntityManagerBLL, and
 * AfterPersist returns the Handle.
 */
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Util;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManFichaTecnica : FormMan
    {
        /// <summary>
        /// When set before the form is shown, the Shown handler assigns it as the finished product.
        /// </summary>
        public Itens _itemPa { get; set; }
        public FormManFichaTecnica()
        {
            InitializeComponent();

            // A fresh entity gives the bindings a target before any key is loaded; LoadKey
            // replaces it.
            bsFichaTecnica.DataSource = new FichaTecnica();

            #region Binding

            // With DataSourceUpdateMode.Never the binding only displays; the Leave handlers set
            // IteHandlePa and IteHandle.
            lkpProdutoAcabado.DataBindings.Add("EditValue", bsFichaTecnica, "IteHandlePa.Codigo_Descricao", true, DataSourceUpdateMode.Never);
            lkpItem.DataBindings.Add("EditValue", bsFichaTecnica, "IteHandle.Codigo_Descricao", true, DataSourceUpdateMode.Never);
            // Read-only display of the chosen item's group type, which atualizarLayout checks
            // against "Produto".
            edtTipoItemFicha.DataBindings.Add("EditValue", bsFichaTecnica, "IteHandle.Gr1Handle.Tipo", true, DataSourceUpdateMode.Never);
            edtQuantidade.DataBindings.Add("EditValue", bsFichaTecnica, "Quantidade");
            cbbTipoValor.DataBindings.Add("EditValue", bsFichaTecnica, "TipoValor");
            chkAtualizarEstoque.DataBindings.Add("Checked", bsFichaTecnica, "Estoque");
            chkUtilizarFichaItemPa.DataBindings.Add("Checked", bsFichaTecnica, "UtilizarFichaItemPa");
            edtValor.DataBindings.Add("EditValue", bsFichaTecnica, "Valor");

            #endregion

            #region ValidationRule

            dxValidationProvider.SetValidationRule(lkpItem, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtQuantidade, ValidationRuleGreaterZero);
            dxValidationProvider.SetValidationRule(cbbTipoValor, ValidationRuleNotSelected);

            #endregion

            // Runs after binding, on the entity just created, so new records start with Estoque
            // true.
            setValoresPadroes();
        }

        private void setValoresPadroes()
        {
            (bsFichaTecnica.DataSource as FichaTecnica).Estoque = true;
        }

        /// <summary>
        /// The unboxing cast throws InvalidCastException if the key is not a boxed int.
        /// </summary>
        protected override void LoadKey(Object value)
        {
            bsFichaTecnica.DataSource = new BLL.EntityManagerBLL().LoadAbortarRegistroNaoExiste<FichaTecnica>((int)value);
        }

        protected override bool ValidateBeforeSave()
        {
            // Index 2 is "Informado" in the designer's item list; only then must Valor be nonzero,
            // e.g. Informado with Valor 0 shows the required-field message, focuses Valor and
            // blocks the save.
            if(cbbTipoValor.SelectedIndex == 2 && (edtValor.EditValue == null || (decimal)edtValor.EditValue == decimal.Zero))
            {
                Zalneren.Forms.Controls.ControlMessage.ShowMessage(string.Format(Properties.ResourceMessage.CampoObrigatorio, "Valor"));
                if (edtValor.CanFocus) edtValor.Focus();
                return false;
            }

            return true;
        }

        protected override bool Save()
        {
            FichaTecnica fichaTecnica = bsFichaTecnica.DataSource as FichaTecnica;
            // Copies the checkbox explicitly so that a false forced by atualizarLayout also lands
            // on the entity.
            fichaTecnica.UtilizarFichaItemPa = chkUtilizarFichaItemPa.Checked;

            // Handle 0 marks an unsaved record, which gets insert audit fields; any other record
            // gets alteration fields.
            if (fichaTecnica.Handle == 0)
            {
                fichaTecnica.IUsu = GlobalUsuario.Usuario.Login;
                fichaTecnica.IData = DateTimeUtil.GetDataAtual();
                fichaTecnica.IHora = DateTimeUtil.GetHoraAtual();
            }
            else
            {
                fichaTecnica.AUsu = GlobalUsuario.Usuario.Login;
                fichaTecnica.AData = DateTimeUtil.GetDataAtual();
                fichaTecnica.AHora = DateTimeUtil.GetHoraAtual();
            }

            new BLL.EntityManagerBLL().SaveAutoTransaction(bsFichaTecnica.DataSource);

            return true;
        }

        protected override object AfterPersist()
        {
            // Reads Handle after Save has run SaveAutoTransaction on the same entity.
            return (bsFichaTecnica.DataSource as FichaTecnica).Handle;
        }

        private void FormManFichaTecnica_Shown(object sender, EventArgs e)
        {
            // Sets the entity and text directly; the Leave call only re-resolves when the editor
            // is enabled and not read-only.
            if (_itemPa != null)
            {
                (bsFichaTecnica.DataSource as FichaTecnica).IteHandlePa = _itemPa;
                lkpProdutoAcabado.Text = _itemPa.Codigo_Descricao;
                lkpProdutoAcabado_Leave(sender, e);
            }

            // Applies the editable state for the loaded or preset values, since no selection event
            // has fired yet.
            atualizarLayout();
        }

        private void lkpProdutoAcabado_Leave(object sender, EventArgs e)
        {
            if(lkpProdutoAcabado.Enabled && !lkpProdutoAcabado.Properties.ReadOnly)
            {
                // Returns null when the text matches no item, which clears both the text and the
                // entity reference.
                Itens itens = new LookupItem().LookupItemPorCodigoNome<Itens>(lkpProdutoAcabado, "Codigo_Descricao", "Produto");

                (bsFichaTecnica.DataSource as FichaTecnica).IteHandlePa = itens;
                lkpProdutoAcabado.Text = itens != null ? itens.Codigo_Descricao : "";
            }
        }

        private void lkpItem_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using(Zalneren.Forms.Forms.Pesquisa.FormPesItens formPesItens = new Forms.Pesquisa.FormPesItens())
                {
                    formPesItens._filtrarMateriaPrima = true;
                    formPesItens.ShowDialog();

                    // donotlookup means nothing was picked; the chosen code only fills the text,
                    // and lkpItem_Leave resolves it when focus leaves.
                    object obj = !formPesItens.donotlookup ? formPesItens.GetValueSelectedByFieldName("codigo") : null;

                    if (obj != null)
                        lkpItem.Text = obj.ToString();
                }

                lkpItem.Focus();
            }
        }

        private void lkpItem_Leave(object sender, EventArgs e)
        {
            if (lkpItem.Enabled && !lkpItem.Properties.ReadOnly)
            {
                Itens itens = new LookupItem().LookupItemPorCodigoNome<Itens>(lkpItem, "Codigo_Descricao", "");

                (bsFichaTecnica.DataSource as FichaTecnica).IteHandle = itens;
                lkpItem.Text = itens != null ? itens.Codigo_Descricao : "";
                // Updates the type text so atualizarLayout can enable the sheet checkbox for
                // "Produto" items.
                edtTipoItemFicha.Text = itens != null ? itens.Gr1Handle.Tipo : "";

                atualizarLayout();
            }
        }

        private void cbbTipoValor_SelectedIndexChanged(object sender, EventArgs e)
        {
            atualizarLayout();
        }

        private void atualizarLayout()
        {
            // Compares captions, so renaming the combo items changes this behaviour; the else
            // branch nulls Valor so a stale amount is not kept.
            if(cbbTipoValor.Text == "Informado")
            {
                edtValor.Properties.ReadOnly = false;
                edtValor.TabStop = true;
            }
            else
            {
                edtValor.Properties.ReadOnly = true;
                edtValor.TabStop = false;
                edtValor.EditValue = null;
            }

            if(edtTipoItemFicha.Text == "Produto")
            {
                chkUtilizarFichaItemPa.Properties.ReadOnly = false;
                chkUtilizarFichaItemPa.TabStop = true;
            }
            else
            {
                chkUtilizarFichaItemPa.Properties.ReadOnly = true;
                chkUtilizarFichaItemPa.TabStop = false;
                // Forces the flag off for non-"Produto" items, and Save copies that false to the
                // entity.
                chkUtilizarFichaItemPa.Checked = false;
            }

        }

        private void edtTipoItemFicha_EditValueChanged(object sender, EventArgs e)
        {
            
        }

        private void edtValor_EditValueChanged(object sender, EventArgs e)
        {

        }
    }
}
