/*
 * A filter dialog collects search criteria for notes: branches, note types, salesperson and items
 * as multi-selections, plus person, category, cost center, lot, service order, number and total
 * ranges, and several date ranges. The multi-selection editors open FormUtilCheckSelecao, hand it
 * the editor's current text as the preselected values, and write its result back only on OK, so
 * that text is the only state kept between openings. Person, category and cost center combos are
 * filled from search forms and then resolved on focus loss. Item selection reads the three group
 * combos first, so the groups narrow the item list. ValidarInformacoesFiltro overrides the base
 * check to reject inverted date ranges.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using Zalneren.BLL;
using DevExpress.XtraEditors.Mask;
using Zalneren.Entity;

using Zalneren.Forms.Util;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;


using Nucleo.Forms.Util;


namespace Zalneren.Forms.Forms.Util
{
    public partial class FormFiltroPesquisaNotas : FormUtilFiltro
    {
        public FormFiltroPesquisaNotas()
        {
            InitializeComponent();

            // Each group combo lists records as Handle_Nome and stores Handle; lkpItem_ButtonClick
            // later reads the handle back from the leading part of this text.
            lkpGrupos1.SetDataSource(new EntityManagerBLL().List<Grupos1>(), "Handle_Nome", "Handle");
            lkpGrupos2.SetDataSource(new EntityManagerBLL().List<Grupos2>(), "Handle_Nome", "Handle");
            lkpGrupos3.SetDataSource(new EntityManagerBLL().List<Grupos3>(), "Handle_Nome", "Handle");

            // Only the main date pair gets the not-empty rule; the other date editors may stay
            // null.
            dxValidationProvider.SetValidationRule(edtDataInicial, validationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtDataFinal, validationRuleNotEmpty);
        }

        private void edtTipoNota_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The dialog receives the list, the display and value property names, and the current
            // selection, and returns the new selection in _value_Selecionados.
            using (var frmCheck = new FormUtilCheckSelecao())
            {
                frmCheck.Tipo = typeof(Tiponota);
                frmCheck._lista = new TipoNotaBLL().ListTipoNotaPorMostra();
                frmCheck._display = "Descricao";
                frmCheck._value = "Handle";
                frmCheck._value_Selecionados = edtTipoNota.Text;
                frmCheck.ShowDialog();

                // On cancel the editor keeps its previous text.
                if (frmCheck.DialogResult == DialogResult.OK)
                    edtTipoNota.Text = frmCheck._value_Selecionados;
            }
        }

        private void edtFilial_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (var frmCheck = new FormUtilCheckSelecao())
            {
                // Branch records are listed by Nome and selected by Handle.
                frmCheck.Tipo = typeof(SigFiliais);
                frmCheck._lista = new EntityManagerBLL().List<SigFiliais>();
                frmCheck._display = "Nome";
                frmCheck._value = "Handle";
                frmCheck._value_Selecionados = edtFilial.Text;
                frmCheck.ShowDialog();

                if (frmCheck.DialogResult == DialogResult.OK)
                    edtFilial.Text = frmCheck._value_Selecionados;
            }
        }

        private void lkpPessoa_Validated(object sender, EventArgs e)
        {
            // Resolution is skipped when the combo is disabled or read-only, so text set by code
            // is left as it stands.
            if (lkpPessoa.Enabled && !lkpPessoa.Properties.ReadOnly)
            {
                // The typed text is matched by LookupPessoa against Codigo_Nome; when nothing
                // matches, the text is cleared rather than left as an unresolved value.
                Pessoas entity = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpPessoa, "Codigo_Nome");
                lkpPessoa.Text = entity != null ? entity.Codigo_Nome : "";
            }
        }

        private void lkpPessoa_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the Ellipsis button opens the search; the Combo button gets no handling here.
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesPessoas frm = new FormPesPessoas())
                {
                    frm.chkInativos.Visible = false;

                    frm.ShowDialog();
                    // When donotlookup is set, no row is taken and the current text stays
                    // unchanged; otherwise only the code is written, and lkpPessoa_Validated
                    // expands it later.
                    object Codigo = !frm.donotlookup ? frm.GetValueSelectedByFieldName("codigo") : null;
                    if (Codigo != null)
                        lkpPessoa.Text = Codigo.ToString();
                }

                // Returning focus to the combo means the code is resolved through the Validated
                // handler when the user moves on.
                lkpPessoa.Focus();
            }
        }

        private void lkpItem_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (var frmCheck = new FormUtilCheckSelecao())
            {
                frmCheck.Tipo = typeof(ItensDTO);

                string[] invent;
                Grupos1 grupo1 = null;
                Grupos2 grupo2 = null;
                Grupos3 grupo3 = null;
                // Group text has the form "handle | name"; for "12 | Parafusos", Split gives "12 "
                // and Trim gives 12, which is the key loaded. An empty combo leaves its group
                // null.
                if (!String.IsNullOrEmpty(lkpGrupos1.Text))
                {
                    invent = lkpGrupos1.Text.Split('|');
                    grupo1 = new EntityManagerBLL().Load<Grupos1>(Convert.ToInt32(invent[0].Trim()));
                }

                if (!String.IsNullOrEmpty(lkpGrupos2.Text))
                {
                    invent = lkpGrupos2.Text.Split('|');
                    grupo2 = new EntityManagerBLL().Load<Grupos2>(Convert.ToInt32(invent[0].Trim()));
                }

                if (!String.IsNullOrEmpty(lkpGrupos3.Text))
                {
                    invent = lkpGrupos3.Text.Split('|');
                    grupo3 = new EntityManagerBLL().Load<Grupos3>(Convert.ToInt32(invent[0].Trim()));
                }

                // The three groups, any of them null, narrow the item list before the dialog
                // opens.
                frmCheck._lista = new ItensBLL().CriteriaListItens(grupo1, grupo2, grupo3);
                // Items show as Codigo_Descricao but are selected by Handle.
                frmCheck._display = "Codigo_Descricao";
                frmCheck._value = "Handle";
                frmCheck._value_Selecionados = edtItem.Text;
                frmCheck.ShowDialog();

                if (frmCheck.DialogResult == DialogResult.OK)
                    edtItem.Text = frmCheck._value_Selecionados;
            }
        }

        private void lkpGrupos1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                // The search form is disposed by hand after its values are read, because the
                // values must be taken before Dispose.
                var frm = new FormPesGrupos1();
                frm.ShowDialog();
                // The data source is reloaded after the dialog closes, so records it changed or
                // added appear in the list.
                lkpGrupos1.SetDataSource(new EntityManagerBLL().List<Grupos1>(), "Handle_Nome", "Handle");
                // The selection is rebuilt in the same "handle | nome" shape that
                // lkpItem_ButtonClick splits; if nothing was chosen, the combo is cleared.
                object codigo = !frm.donotlookup ? frm.GetValueSelectedByFieldName("handle") + " | " + frm.GetValueSelectedByFieldName("nome") : null;
                frm.Dispose();
                lkpGrupos1.Text = codigo != null ? codigo.ToString() : "";

                lkpGrupos1.Focus();
            }

            // The Delete button, also bound to the Delete key, clears the group, which removes it
            // from the item filter.
            if (e.Button.Kind == ButtonPredefines.Delete)
                lkpGrupos1.EditValue = null;
        }

        private void lkpGrupos2_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                // Same steps as the Grupos1 handler, applied to Grupos2.
                var frm = new FormPesGrupos2();
                frm.ShowDialog();
                lkpGrupos2.SetDataSource(new EntityManagerBLL().List<Grupos2>(), "Handle_Nome", "Handle");
                object codigo = !frm.donotlookup ? frm.GetValueSelectedByFieldName("handle") + " | " + frm.GetValueSelectedByFieldName("nome") : null;
                frm.Dispose();
                lkpGrupos2.Text = codigo != null ? codigo.ToString() : "";

                lkpGrupos2.Focus();
            }

            if (e.Button.Kind == ButtonPredefines.Delete)
                lkpGrupos2.EditValue = null;
        }

        private void lkpGrupos3_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                // Same steps as the Grupos1 handler, applied to Grupos3.
                var frm = new FormPesGrupos3();
                frm.ShowDialog();
                lkpGrupos3.SetDataSource(new EntityManagerBLL().List<Grupos3>(), "Handle_Nome", "Handle");
                object codigo = !frm.donotlookup ? frm.GetValueSelectedByFieldName("handle") + " | " + frm.GetValueSelectedByFieldName("nome") : null;
                frm.Dispose();
                lkpGrupos3.Text = codigo != null ? codigo.ToString() : "";

                lkpGrupos3.Focus();
            }

            if (e.Button.Kind == ButtonPredefines.Delete)
                lkpGrupos3.EditValue = null;
        }

        private void edtVendedor_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (var frmCheck = new FormUtilCheckSelecao())
            {
                frmCheck.Tipo = typeof(Vendedores);
                // Only the salespeople returned by ListVendedoresAtivos can be chosen, listed by
                // Nome and keyed by Handle.
                frmCheck._lista = new VendedorBLL().ListVendedoresAtivos();
                frmCheck._display = "Nome";
                frmCheck._value = "Handle";
                frmCheck._value_Selecionados = edtVendedor.Text;
                frmCheck.ShowDialog();

                if (frmCheck.DialogResult == DialogResult.OK)
                    edtVendedor.Text = frmCheck._value_Selecionados;
            }
        }

        private void edtFilial_KeyPress(object sender, KeyPressEventArgs e)
        {
            // All four multi-selection editors pass key presses to the same
            // GeralUtil.ValidarCampoMultiSelecao routine.
            GeralUtil.ValidarCampoMultiSelecao(e);
        }

        private void edtTipoNota_KeyPress(object sender, KeyPressEventArgs e)
        {
            GeralUtil.ValidarCampoMultiSelecao(e);
        }

        private void edtVendedor_KeyPress(object sender, KeyPressEventArgs e)
        {
            GeralUtil.ValidarCampoMultiSelecao(e);
        }

        private void edtItem_KeyPress(object sender, KeyPressEventArgs e)
        {
            GeralUtil.ValidarCampoMultiSelecao(e);
        }

        private void lkpCentroCusto_Leave(object sender, EventArgs e)
        {
            if (lkpCentroCusto.Enabled && !lkpCentroCusto.Properties.ReadOnly)
            {
                // The cost center is resolved within the plan given by
                // GlobalConfig.Config.PlnHandle, and its text becomes Codigo_Descricao, or empty
                // when nothing matches.
                LgCentcust entity = new LookupCentroCusto().LookupCentroCustoCodigoDescricao<LgCentcust>(lkpCentroCusto, "Codigo_Descricao", GlobalConfig.Config.PlnHandle);
                lkpCentroCusto.Text = entity != null ? entity.Codigo_Descricao : "";
            }
        }

        private void lkpCentroCusto_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (Zalneren.Forms.Forms.Pesquisa.FormPesLgCentroCustos frm = new Zalneren.Forms.Forms.Pesquisa.FormPesLgCentroCustos())
                {
                    // The search is given the same plan handle as lkpCentroCusto_Leave, so a
                    // picked code resolves on leave.
                    frm.handlePlano = GlobalConfig.Config.PlnHandle;
                    frm.ShowDialog();
                    // The ncdccusto field is written as plain text; the Leave handler turns it
                    // into the full description.
                    object Codigo = !frm.donotlookup ? frm.GetValueSelectedByFieldName("ncdccusto") : null;
                    if (Codigo != null)
                        lkpCentroCusto.Text = Codigo != null ? Codigo.ToString() : "";
                }

                lkpCentroCusto.Focus();
            }
        }

        private void edtNumeroInicial_Leave(object sender, EventArgs e)
        {
            // Numbers are left-padded with zeros to nine characters, for example "123" becomes
            // "000000123". MaxLength 9 means PadLeft never meets a longer value, and an empty
            // field stays empty.
            if (!string.IsNullOrEmpty(edtNumeroInicial.Text))
                edtNumeroInicial.Text = edtNumeroInicial.Text.PadLeft(9, '0');
        }

        private void edtNumeroFinal_Leave(object sender, EventArgs e)
        {
            // Same padding as the initial number.
            if (!string.IsNullOrEmpty(edtNumeroFinal.Text))
                edtNumeroFinal.Text = edtNumeroFinal.Text.PadLeft(9, '0');
        }

        protected override bool ValidarInformacoesFiltro()
        {
            // Each range is compared only when both of its ends hold text; a single open end
            // passes.
            if (!string.IsNullOrEmpty(edtDataInicial.Text) && !string.IsNullOrEmpty(edtDataFinal.Text) && edtDataInicial.DateTime > edtDataFinal.DateTime)
            {
                ControlMessage.ShowMessage(Zalneren.Forms.Properties.ResourceMessage.DataInicialMaiorDataFinal);
                edtDataInicial.Focus();
                // Returning false blocks the filter and focuses the start date that caused the
                // error.
                return false;
            }
            else if (!string.IsNullOrEmpty(edtDataInicialCanc.Text) && !string.IsNullOrEmpty(edtDataFinalCanc.Text) && edtDataInicialCanc.DateTime > edtDataFinalCanc.DateTime)
            {
                ControlMessage.ShowMessage(Zalneren.Forms.Properties.ResourceMessage.DataInicialMaiorDataFinal);
                edtDataInicialCanc.Focus();
                return false;
            }
            else
                return true;
        }

        private void lkpCategoria_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesCategorias frm = new FormPesCategorias())
                {
                    frm.ShowDialog();
                    // The handle field is used as the category code and is expanded by
                    // lkpCategoria_Leave.
                    object Codigo = !frm.donotlookup ? frm.GetValueSelectedByFieldName("handle") : null;
                    if (Codigo != null)
                        lkpCategoria.Text = Codigo.ToString();
                }

                lkpCategoria.Focus();
            }
        }

        private void lkpCategoria_Leave(object sender, EventArgs e)
        {
            if (lkpCategoria.Enabled && !lkpCategoria.Properties.ReadOnly)
            {
                // The text is resolved by LookupCategoria and replaced with the entity's
                // _Handle_Reduzido, or cleared when no category matches.
                Categorias entity = new LookupCategoria().LookupCategorias<Categorias>(lkpCategoria, "_Handle_Reduzido");
                lkpCategoria.Text = entity != null ? entity._Handle_Reduzido : "";
            }
        }
    }
}
