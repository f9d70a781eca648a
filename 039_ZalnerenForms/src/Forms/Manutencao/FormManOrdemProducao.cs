/*
 * Edits a production order through a data-bound form. A single OrdemProducao entity sits behind
 * the binding source: the constructor binds every editor to it, adds validation rules and fills
 * defaults, and LoadKey swaps in a stored entity by key. The three lookup fields are bound for
 * display only, so branch, person and finished product reach the entity only through their Leave
 * handlers, which turn typed or search-dialog text into entities. Save inserts when Handle is zero
 * and updates otherwise, and AfterPersist returns the handle. When the form is shown, a system
 * parameter chooses between one memo box and six single-line boxes for the long description.
 */
using System;
using System.Windows.Forms;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.DAL;
using Zalneren.Entity;

using Zalneren.Forms.Util;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;

using Zalneren.Forms.Properties;


namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManOrdemProducao : FormMan
    {

        public FormManOrdemProducao()
        {
            InitializeComponent();

            // The bindings below attach to the binding source rather than to this object, so when
            // LoadKey later replaces DataSource they follow the loaded entity.
            bsOrdemProducao.DataSource = new OrdemProducao();
            // DataSourceUpdateMode.Never keeps the typed lookup text from being written back into
            // the reference property; lkpFilial_Leave assigns FilHandle instead.
            lkpFilial.DataBindings.Add("EditValue", bsOrdemProducao, "FilHandle.HandleNome", true, DataSourceUpdateMode.Never);
            cbbStatus.DataBindings.Add("EditValue", bsOrdemProducao, "Status");
            lkpPessoa.DataBindings.Add("EditValue", bsOrdemProducao, "PesHandle.Codigo_Nome_Documento", true, DataSourceUpdateMode.Never);
            edtDataLancamento.DataBindings.Add("EditValue", bsOrdemProducao, "DataLancamento");
            lkpProdutoAcabado.DataBindings.Add("EditValue", bsOrdemProducao, "IteHandlePa.Codigo_Descricao", true, DataSourceUpdateMode.Never);
            edtIteDescricaoPa.DataBindings.Add("EditValue", bsOrdemProducao, "IteDescricaoPa");
            edtIteDescricaoLongaPa.DataBindings.Add("EditValue", bsOrdemProducao, "IteDescricaoLongaPa");
            edtIteDescLonga1.DataBindings.Add("EditValue", bsOrdemProducao, "IteDescLonga1");
            edtIteDescLonga2.DataBindings.Add("EditValue", bsOrdemProducao, "IteDescLonga2");
            edtIteDescLonga3.DataBindings.Add("EditValue", bsOrdemProducao, "IteDescLonga3");
            edtIteDescLonga4.DataBindings.Add("EditValue", bsOrdemProducao, "IteDescLonga4");
            edtIteDescLonga5.DataBindings.Add("EditValue", bsOrdemProducao, "IteDescLonga5");
            edtIteDescLonga6.DataBindings.Add("EditValue", bsOrdemProducao, "IteDescLonga6");
            edtQtdSolicitada.DataBindings.Add("EditValue", bsOrdemProducao, "QtdSolicitada");
            edtQtdPerda.DataBindings.Add("EditValue", bsOrdemProducao, "QtdPerda");
            edtQtdProduzida.DataBindings.Add("EditValue", bsOrdemProducao, "QtdProduzida");

            // These rules run against the editors' current values, so a lookup left blank or
            // unresolved by its Leave handler fails the not-selected rule.
            dxValidationProvider.SetValidationRule(lkpFilial, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(cbbStatus, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(lkpPessoa, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(edtDataLancamento, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpProdutoAcabado, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(edtIteDescricaoPa, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtQtdSolicitada, ValidationRuleGreaterZero);

            // Defaults are written to the entity after the bindings exist, so a new order opens
            // with status "Planejada" and the current date and time already shown.
            setValoresPadroes();

        }

        private void setValoresPadroes()
        {
            (bsOrdemProducao.DataSource as OrdemProducao).Status = "Planejada";
            (bsOrdemProducao.DataSource as OrdemProducao).DataLancamento = DateTimeUtil.GetDataAtual();

        }

        protected override bool Save()
        {

            // A Handle of zero marks an entity that has never been inserted; a loaded entity
            // carries its stored handle and takes the update branch.
            if ((bsOrdemProducao.DataSource as OrdemProducao).Handle == 0)
            {

                // The handle is generated before the insert, so a failed insert would leave a
                // number on the entity that was never stored.
                try
                {

                    (bsOrdemProducao.DataSource as OrdemProducao).Handle = new HandleBLL().GeraHandle("ORDEM_PRODUCAO", 1);

                    (bsOrdemProducao.DataSource as OrdemProducao).IUsuario = GlobalUsuario.Usuario.Login;
                    (bsOrdemProducao.DataSource as OrdemProducao).IData = DateTimeUtil.GetDataAtual();
                    (bsOrdemProducao.DataSource as OrdemProducao).IHora = DateTimeUtil.GetHoraAtual();

                    new EntityManagerBLL().InsertAutoTransaction((bsOrdemProducao.DataSource as OrdemProducao));

                }
                catch (Exception)
                {

                    (bsOrdemProducao.DataSource as OrdemProducao).Handle = 0;

                    // Handle is reset to zero before rethrowing, so the next save attempt again
                    // takes the insert path and asks for a new handle.
                    throw;
                }

            }
            else
            {

                (bsOrdemProducao.DataSource as OrdemProducao).AUsuario = GlobalUsuario.Usuario.Login;
                (bsOrdemProducao.DataSource as OrdemProducao).AData = DateTimeUtil.GetDataAtual();
                (bsOrdemProducao.DataSource as OrdemProducao).AHora = DateTimeUtil.GetHoraAtual();


                // Only the change audit fields are refreshed here; the insert audit fields loaded
                // with the record are sent back as they were.
                new EntityManagerBLL().UpdateAutoTransaction(
                    (bsOrdemProducao.DataSource as OrdemProducao),
                    (bsOrdemProducao.DataSource as OrdemProducao).Handle);

            }

            // Failures in either branch come out as exceptions, so true is the only value this
            // returns.
            return true;
        }

        protected override void LoadKey(object value)
        {

            // The key arrives as an object and is cast to int, so callers must pass a boxed int.
            OrdemProducao t = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<OrdemProducao>((int)value);
            
            bsOrdemProducao.DataSource = t;

        }

        protected override Object AfterPersist()
        {
            // Returns the generated or loaded handle, which is nonzero after a successful save.
            return ((bsOrdemProducao.DataSource as OrdemProducao).Handle);
        }

        private void DesabilitarCampos()
        {
            // Making the lookups read-only also turns off their Leave handlers, which run only
            // while the field is enabled and editable.
            lkpFilial.Properties.ReadOnly = true;
            lkpFilial.TabStop = false;
            lkpPessoa.Properties.ReadOnly = true;
            lkpPessoa.TabStop = false;
            lkpProdutoAcabado.Properties.ReadOnly = true;
            lkpProdutoAcabado.TabStop = false;
        }

        private void lkpFilial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesFiliais form = new FormPesFiliais())
                {
                    // The dialog's selection is copied into the field as text only; the entity is
                    // not touched until the field loses focus.
                    form.ShowDialog();
                    object retorno = form.donotlookup ? null : form.GetValueSelectedByFieldName("handle");
                    if (retorno != null)
                        lkpFilial.Text = retorno != null ? retorno.ToString() : "";
                }
                // Focus is returned to the field so that leaving it afterwards runs
                // lkpFilial_Leave and resolves the handle text into a branch.
                lkpFilial.Focus();

            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                // Clears both the editor and the entity, because the display-only binding would
                // not carry the null back.
                lkpFilial.EditValue = (null);
                (bsOrdemProducao.DataSource as OrdemProducao).FilHandle = null;
            }

        }

        private void lkpFilial_Leave(object sender, EventArgs e)
        {
            if (lkpFilial.Enabled && !lkpFilial.Properties.ReadOnly)
            {
                // Whatever the lookup resolves, or null, replaces FilHandle; unmatched text is
                // then cleared from the field.
                SigFiliais t = LookupFilial.LookupFilialGeral<SigFiliais>(lkpFilial, "HandleNome");
                (bsOrdemProducao.DataSource as OrdemProducao).FilHandle = t;
                lkpFilial.Text = t != null ? t.HandleNome : "";

            }
        }

        private void lkpPessoa_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesPessoas form = new FormPesPessoas())
                {
                    form.ShowDialog();
                    // donotlookup means the dialog closed without a selection to use, so nothing
                    // is written to the field.
                    object retorno = form.donotlookup ? null : form.GetValueSelectedByFieldName("handle");
                    if (retorno != null)
                        lkpPessoa.Text = retorno != null ? retorno.ToString() : "";
                }
                lkpPessoa.Focus();

            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                (bsOrdemProducao.DataSource as OrdemProducao).PesHandle = null;
                lkpPessoa.EditValue = (null);
            }
        }

        private void lkpPessoa_Leave(object sender, EventArgs e)
        {
            if (lkpPessoa.Enabled && !lkpPessoa.Properties.ReadOnly)
            {
                // The person is resolved by its "Codigo_Nome_Documento" text, and the result, even
                // a blocked or inactive person, is stored on the entity.
                Pessoas t = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpPessoa, "Codigo_Nome_Documento", "");
                (bsOrdemProducao.DataSource as OrdemProducao).PesHandle = t;
                lkpPessoa.Text = t != null ? t.Codigo_Nome_Documento : "";


                if (t != null)
                {
                    // A blocked person only triggers a warning and a return of focus; it stays
                    // assigned. If the person is both blocked and inactive, both messages appear
                    // in turn.
                    if (t.Bloqueado)
                    {
                        ControlMessage.ShowMessage(ResourceMessage.PessoaBloqueada);

                        if (lkpPessoa.CanFocus)
                            lkpPessoa.Focus();
                    }

                    if (!t.Ativo)
                    {
                        ControlMessage.ShowMessage(ResourceMessage.PessoaInativa);

                        if (lkpPessoa.CanFocus)
                            lkpPessoa.Focus();
                    }
                }

            }
        }

        private void lkpProdutoAcabado_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {

                using (FormPesItens form = new FormPesItens())
                {

                    // The flag is set before ShowDialog so the search form can apply it when it
                    // loads its list.
                    form._filtrarItemComFichaTecnica = true;

                    form.ShowDialog();
                    // Unlike the branch and person searches, this reads the "codigo" field, and
                    // the product lookup then resolves that code.
                    object retorno = form.donotlookup ? null : form.GetValueSelectedByFieldName("codigo");
                    if (retorno != null)
                        lkpProdutoAcabado.Text = retorno != null ? retorno.ToString() : string.Empty;
                }
                lkpProdutoAcabado.Focus();

            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lkpProdutoAcabado.EditValue = (null);
                (bsOrdemProducao.DataSource as OrdemProducao).IteHandlePa = null;
            }

        }

        private void lkpProdutoAcabado_Leave(object sender, EventArgs e)
        {
            if (lkpProdutoAcabado.Enabled && !lkpProdutoAcabado.Properties.ReadOnly)
            {
                // Besides the reference, the product's short and long descriptions are copied into
                // the order, replacing any text typed there; with no match, both become empty.
                Itens t = new LookupItem().LookupItemPorCodigoNome<Itens>(lkpProdutoAcabado, "Codigo_Descricao", "Produto");
                (bsOrdemProducao.DataSource as OrdemProducao).IteHandlePa = t;
                (bsOrdemProducao.DataSource as OrdemProducao).IteDescricaoPa = t != null ? t.Descricao : "";
                (bsOrdemProducao.DataSource as OrdemProducao).IteDescricaoLongaPa = t != null ? t.DescLonga : "";
                lkpProdutoAcabado.Text = t != null ? t.Codigo_Descricao : "";
                // The description editor's text is set directly from the entity so that it shows
                // the copied value at once.
                edtIteDescricaoPa.Text = (bsOrdemProducao.DataSource as OrdemProducao).IteDescricaoPa;

            }
        }

        private void edtDataLancamento_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            // Only a parsed DateTime is pushed straight into the entity; null or other values are
            // left to the normal two-way binding on this editor.
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsOrdemProducao.DataSource as OrdemProducao).DataLancamento = (DateTime)e.Value;
        }

        private void HabilitarDesclonga()
        {
            // The comparison uses ToUpper, so "sim" or "Sim" also enables the memo box; any other
            // value selects the six single-line boxes.
            bool ativado = new ParametrosBLL().getValorParametro("PEDIDO", "DESCRICAO_PED").ToUpper() == "SIM"
                ? true : false;

            // The memo and the six boxes take up the same area of the form, so exactly one set is
            // visible at a time.
            edtIteDescricaoLongaPa.Visible = ativado;
            edtIteDescLonga1.Visible = !ativado;
            edtIteDescLonga2.Visible = !ativado;
            edtIteDescLonga3.Visible = !ativado;
            edtIteDescLonga4.Visible = !ativado;
            edtIteDescLonga5.Visible = !ativado;
            edtIteDescLonga6.Visible = !ativado;

            // Tab order follows visibility so that hidden description editors cannot receive
            // focus.
            edtIteDescricaoLongaPa.TabStop = edtIteDescricaoLongaPa.Visible;
            edtIteDescLonga1.TabStop = edtIteDescLonga1.Visible;
            edtIteDescLonga2.TabStop = edtIteDescLonga2.Visible;
            edtIteDescLonga3.TabStop = edtIteDescLonga3.Visible;
            edtIteDescLonga4.TabStop = edtIteDescLonga4.Visible;
            edtIteDescLonga5.TabStop = edtIteDescLonga5.Visible;
            edtIteDescLonga6.TabStop = edtIteDescLonga6.Visible;

        }

        private void FormManOrdemProducao_Shown(object sender, EventArgs e)
        {
            // This runs on Shown rather than in the constructor, so the parameter is read only
            // once the form is displayed.
            HabilitarDesclonga();
        }
    }
}
