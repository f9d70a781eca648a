/*
 * Backs a filter dialog for production-order searches. The constructor makes both date editors
 * required through the inherited validation provider. Ellipsis buttons open picker dialogs that
 * write a selected code into the person or product field. When that field is validated, its text
 * is passed to a lookup class and replaced with the returned entity's combined code-and-name
 * value. ValidarInformacoesFiltro overrides the base check to reject a start date later than the
 * end date.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;

namespace Zalneren.Forms.Forms.Util
{
    public partial class FormFiltroPesquisaOrdemProducao : FormUtilFiltro
    {
        public FormFiltroPesquisaOrdemProducao()
        {
            InitializeComponent();
            // The rules can only be attached after InitializeComponent, because the editors are
            // created there.
            dxValidationProvider.SetValidationRule(edtDataInicial, validationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtDataFinal, validationRuleNotEmpty);
        }
        #region "Eventos"
        private void edtFiliais_KeyPress(object sender, KeyPressEventArgs e)
        {
            GeralUtil.ValidarCampoMultiSelecao(e);
        }
        private void edtFiliais_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (FormUtilCheckSelecao frm = new FormUtilCheckSelecao())
            {
                frm.Tipo = typeof(SigFiliais);
                frm._lista = new EntityManagerBLL().List<SigFiliais>();
                frm._display = "Nome";
                frm._value = "Handle";
                // The current text goes in as the starting selection and is replaced only on OK,
                // so cancelling keeps the previous branch list.
                frm._value_Selecionados = edtFiliais.Text;
                frm.ShowDialog();

                if (frm.DialogResult == DialogResult.OK)
                    edtFiliais.Text = frm._value_Selecionados;
            }
        }

        private void lkpPessoa_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesPessoas frm = new FormPesPessoas())
                {
                    frm.chkInativos.Visible = false;
                    frm.ShowDialog();

                    // When donotlookup is set, no value is read and the text stays unchanged.
                    object codigo = (!frm.donotlookup ? frm.GetValueSelectedByFieldName("codigo") : null);

                    if (codigo != null)
                        lkpPessoa.Text = codigo.ToString();
                }
                // Focus returns to the editor, so leaving it later raises Validated and resolves
                // the chosen code.
                lkpPessoa.Focus();
            }
        }

        private void lkpProdutoAcabado_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesItens frm = new FormPesItens())
                {
                    frm._filtrarItemComFichaTecnica = true;
                    frm.ShowDialog();

                    object codigo = (!frm.donotlookup ? frm.GetValueSelectedByFieldName("codigo") : null);

                    if (codigo != null)
                        lkpProdutoAcabado.Text = codigo.ToString();
                }
                lkpProdutoAcabado.Focus();
            }
        }

        private void lkpPessoa_Validated(object sender, EventArgs e)
        {
            // A disabled or read-only editor is skipped, leaving its text exactly as set.
            if (lkpPessoa.Enabled && !lkpPessoa.Properties.ReadOnly)
            {
                Pessoas pessoa = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpPessoa, "Codigo_Nome", "");
                // Input with no match clears the field instead of keeping unresolved text.
                lkpPessoa.Text = (pessoa != null ? pessoa.Codigo_Nome : "");
            }
        }

        private void lkpProdutoAcabado_Validated(object sender, EventArgs e)
        {
            if (lkpProdutoAcabado.Enabled && !lkpProdutoAcabado.Properties.ReadOnly)
            {
                Itens itens = new LookupItem().LookupItemPorCodigoNome<Itens>(lkpProdutoAcabado, "Codigo_Descricao", "Produto");
                lkpProdutoAcabado.Text = (itens != null ? itens.Codigo_Descricao : "");
            }
        }
        #endregion
        #region "Métodos"
        protected override bool ValidarInformacoesFiltro()
        {
            // The order is checked only when both dates are filled; an empty date passes here. For
            // example, a start of 10/05 against an end of 01/05 shows the message, focuses the
            // start date and returns false.
            if (!string.IsNullOrEmpty(edtDataInicial.Text) && !string.IsNullOrEmpty(edtDataFinal.Text))
            {
                if (edtDataInicial.DateTime > edtDataFinal.DateTime)
                {
                    Zalneren.Forms.Controls.ControlMessage.ShowMessage(ResourceMessage.DataInicialMaiorDataFinal);
                    edtDataInicial.Focus();
                    return false;
                }
            }
            return true;
        }
        #endregion
    }
}
