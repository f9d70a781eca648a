/*
 * Edits which cards or tables are grouped under one principal card or table. The mode is card when
 * _modeloLancamento equals "Cartão" and table otherwise. The caller sets the mode and the matching
 * principal before showing the form, and Shown loads the principal's handle and its current
 * grouping list into the editors. Handles typed or picked in the list box are merged into the
 * edtNumero memo, without duplicates, each time that box loses focus. Saving copies the memo back
 * into the list box and runs ValidarCampos, which checks every entry through FoodsBLL and closes
 * with OK only when all checks pass.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Zalneren.Entity;
using Zalneren.Forms.Util;
using Zalneren.Forms.Forms.Util;
using Zalneren.BLL;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsAgruparCartaoMesa : FormBase
    {

        /// <summary>
        /// Mode switch read by every handler. Exactly "Cartão" selects card handling; any other
        /// value, including the empty default, selects table handling. It also forms the window
        /// title and the prefix of several messages.
        /// </summary>
        public String _modeloLancamento = string.Empty;
        /// <summary>
        /// Principal card in card mode. Shown dereferences it without a null check, so it must be
        /// set before the form is shown in that mode. lkpCartaoMesaPrincipal_Leave replaces it, and
        /// its Agrupamento string defines which handles ValidarCampos requires to stay in the list.
        /// </summary>
        public FoodsCartoes _cartaoPrincipal = null;
        /// <summary>
        /// Table counterpart of _cartaoPrincipal, following the same rules in table mode.
        /// </summary>
        public FoodsMesas _mesaPrincipal = null;
        /// <summary>
        /// Character limit shared by the list box's MaxLength and the length check in
        /// ValidarCampos. Being const lets the designer code use it directly.
        /// </summary>
        private const int _maxAgrupamento = 500;

        #region Constructors

        public FormFoodsAgruparCartaoMesa()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Runs when the form first appears, after the caller has set the mode fields. In card mode
        /// the title becomes "Agrupar - Cartão". The existing grouping string goes into the list
        /// box, not the memo, so it reaches edtNumero only when that box later loses focus.
        /// </summary>
        private void FormFoodsAgruparCartaoMesa_Shown(object sender, EventArgs e)
        {
            // Titulo
            this.Text = "Agrupar" + " - " + _modeloLancamento;

            if (_modeloLancamento == "Cartão") 
            {
                lblCartaoMesaPrincipal.Text = "Cartão Principal :";
                lkpCartaoMesaPrincipal.Text = _cartaoPrincipal.Handle.ToString();
                edtListaHandleAgrupamento.Text = _cartaoPrincipal.Agrupamento;
            }
            else
            {
                lblCartaoMesaPrincipal.Text = "Mesa Principal :";
                lkpCartaoMesaPrincipal.Text = _mesaPrincipal.Handle.ToString();
                edtListaHandleAgrupamento.Text = _mesaPrincipal.Agrupamento;
            }

            // Seta o Foco
            edtListaHandleAgrupamento.Focus();
        }

        /// <summary>
        /// Stops at the first failure after showing a message and focusing the list box. Checks run
        /// in this order: principal present, list present, list length, every original entry still
        /// listed, then per-entry checks. It reads edtListaHandleAgrupamento.Text, which
        /// btnSalvar_Click fills from edtNumero just before the call.
        /// </summary>
        private Boolean ValidarCampos()
        {
            // Drops the label's final character and trims the rest, so "Cartão Principal :"
            // becomes "Cartão Principal" for use in messages.
            string cpLabel = lblCartaoMesaPrincipal.Text.Remove(lblCartaoMesaPrincipal.Text.Length - 1).Trim();
            // A null principal or null grouping falls back to "". That splits into a single empty
            // entry, which the loop below skips, so a principal with no prior grouping imposes no
            // requirement.
            string[] agrupamentosOriginais = ((_modeloLancamento == "Cartão"
                ? (_cartaoPrincipal != null ? _cartaoPrincipal.Agrupamento : null)
                : (_mesaPrincipal != null ? _mesaPrincipal.Agrupamento : null)) ?? string.Empty).Split(',');
            // The split neither trims nor removes empty entries. A text like "12,,15" or one
            // ending in a comma therefore yields an empty entry, which is rejected below. Matching
            // against the originals is an exact string comparison.
            string[] agrupamentosInformados = edtListaHandleAgrupamento.Text.Split(',');

            if (String.IsNullOrEmpty(lkpCartaoMesaPrincipal.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, cpLabel));
                if (lkpCartaoMesaPrincipal.CanFocus) lkpCartaoMesaPrincipal.Focus();
                return false;
            }
            else if (String.IsNullOrEmpty(edtListaHandleAgrupamento.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Agrupamento"));
                if (edtListaHandleAgrupamento.CanFocus) edtListaHandleAgrupamento.Focus();
                return false;
            }
            else if (edtListaHandleAgrupamento.Text.Length > _maxAgrupamento)
            {
                ControlMessage.ShowMessage(
                    "Foram selecionados muitos registros, a listagem tem um limite de " +
                    _maxAgrupamento.ToString() +
                    " caracteres.");
                if (edtListaHandleAgrupamento.CanFocus) edtListaHandleAgrupamento.Focus();
                return false;
            }

            // validar se na lista contém os registros originais
            foreach (string aOriginal in agrupamentosOriginais)
            {
                if (String.IsNullOrEmpty(aOriginal)) continue;

                // Entries already grouped cannot be dropped here. With originals "12,15" and list
                // "12,20", 15 is never matched, and validation stops with the message naming 15.
                var encontrou = false;
                foreach (string aInformado in agrupamentosInformados)
                {
                    if (aOriginal == aInformado)
                        encontrou = true;
                }
                // se não encontrou, da erro e manda informar na lista o item
                if (!encontrou)
                {
                    ControlMessage.ShowMessage(_modeloLancamento + " " + aOriginal + " deve ser existir na lista de Agrupamento.");
                    if (edtListaHandleAgrupamento.CanFocus) edtListaHandleAgrupamento.Focus();
                    return false;
                }
            }

            // Valida se algum item está invalido
            foreach (string aInformado in agrupamentosInformados)
            {
                // valida se tem valor vazio
                if (String.IsNullOrEmpty(aInformado))
                {
                    // An empty entry can only come from doubled, leading or trailing commas, which
                    // is what this message points to.
                    ControlMessage.ShowMessage(
                        "Algum registro inválido foi informado na lista de agrupamento." + "\n" + 
                        "Verifique sem tem vírgulas sobrando no campo.");
                    if (edtListaHandleAgrupamento.CanFocus) edtListaHandleAgrupamento.Focus();
                    return false;
                }

                // valida se o principal está na lista
                if (aInformado == lkpCartaoMesaPrincipal.Text)
                {
                    // The principal is compared as text with lkpCartaoMesaPrincipal, so it cannot
                    // also be one of its own grouped entries.
                    ControlMessage.ShowMessage(cpLabel + " não deve existir na lista de Agrupamento.");
                    if (edtListaHandleAgrupamento.CanFocus) edtListaHandleAgrupamento.Focus();
                    return false;
                }

                int handleInformado;
                // int.TryParse with default styles accepts surrounding whitespace. So " 20" passes
                // here, even though it would not have matched an original "20" in the earlier
                // loop.
                if (!int.TryParse(aInformado, out handleInformado))
                {
                    ControlMessage.ShowMessage("Algum registro inválido foi informado na lista de agrupamento: " + aInformado + ".");
                    if (edtListaHandleAgrupamento.CanFocus) edtListaHandleAgrupamento.Focus();
                    return false;
                }

                if (_modeloLancamento == "Cartão") {
                    // Each entry costs one lookup through a new FoodsBLL instance. A missing or
                    // inactive card is rejected.
                    FoodsCartoes cartaoSec = new FoodsBLL().getCartaoPorHandle(handleInformado);

                    if (cartaoSec == null)
                    {
                        ControlMessage.ShowMessage("Operação não permitida porque o cartão " + aInformado + " não foi encontrado.");
                        if (edtListaHandleAgrupamento.CanFocus) edtListaHandleAgrupamento.Focus();
                        return false;
                    }
                    if (!cartaoSec.Ativo)
                    {
                        ControlMessage.ShowMessage("Operação não permitida porque o cartão " + aInformado + " está inativo.");
                        if (edtListaHandleAgrupamento.CanFocus) edtListaHandleAgrupamento.Focus();
                        return false;
                    }

                    // Verificando se o cartão já está agrupado a outro cartão
                    if (cartaoSec.Status == "AGRUPADO_VAZIO")
                    {
						// A card in the AGRUPADO_VAZIO state is accepted when no grouping record
						// is found, or when the record points to this same principal. That lets a
						// re-save keep cards already grouped under it.
						FoodsCartoesAgrupados cartaoAgrupado = new FoodsBLL().getCartaoAgrupadoPorHandleCartaoAgrupado(handleInformado);
						if(cartaoAgrupado != null && cartaoAgrupado.HandleCartaoPrincipal.Handle != _cartaoPrincipal.Handle)
						{
							ControlMessage.ShowMessage("Operação não permitida porque o cartão " + aInformado + " está agrupado ao cartão " + cartaoAgrupado.HandleCartaoPrincipal.Handle + ".");
							if (edtListaHandleAgrupamento.CanFocus) edtListaHandleAgrupamento.Focus();
							return false;
                    	}
                    }
                    else if (cartaoSec.Status != "LIVRE" && cartaoSec.Status != "OCUPADO")
                    {
                        // Apart from the grouped state, only LIVRE and OCUPADO are allowed for
                        // cards. Any other status is named in the message.
                        ControlMessage.ShowMessage("Operação não permitida porque o cartão " + aInformado + " está com status = " + cartaoSec.Status + ".");
                        if (edtListaHandleAgrupamento.CanFocus) edtListaHandleAgrupamento.Focus();
                        return false;
                    }
                }
                else {
                    // Mirrors the card branch, using the table lookups and the feminine status
                    // names.
                    FoodsMesas mesaSec = new FoodsBLL().getMesaPorHandle(handleInformado);

                    if (mesaSec == null)
                    {
                        ControlMessage.ShowMessage("Operação não permitida porque a mesa " + aInformado + " não foi encontrada.");
                        if (edtListaHandleAgrupamento.CanFocus) edtListaHandleAgrupamento.Focus();
                        return false;
                    }
                    if (!mesaSec.Ativo)
                    {
                        ControlMessage.ShowMessage("Operação não permitida porque a mesa " + aInformado + " está inativa.");
                        if (edtListaHandleAgrupamento.CanFocus) edtListaHandleAgrupamento.Focus();
                        return false;
                    }

                    // Verificando se a mesa já está agrupada a outra mesa
                    if (mesaSec.Status == "AGRUPADA_VAZIA")
                    {
						// Same rule as for cards: a grouped table is refused only when its record
						// names a different principal table.
						FoodsMesasAgrupadas mesaAgrupada = new FoodsBLL().getMesaAgrupadaPorHandleMesaAgrupada(handleInformado);
						if(mesaAgrupada != null && mesaAgrupada.HandleMesaPrincipal.Handle != _mesaPrincipal.Handle)
						{
							ControlMessage.ShowMessage("Operação não permitida porque a mesa " + aInformado + " está agrupada a mesa " + mesaAgrupada.HandleMesaPrincipal.Handle + ".");
							if (edtListaHandleAgrupamento.CanFocus) edtListaHandleAgrupamento.Focus();
							return false;
                    	}
                    }
                    else if (mesaSec.Status != "LIVRE" && mesaSec.Status != "OCUPADA" && mesaSec.Status != "RESERVADA")
                    {
                        // Tables also accept RESERVADA, which has no counterpart in the card
                        // branch.
                        ControlMessage.ShowMessage("Operação não permitida porque a mesa " + aInformado + " está com status = " + mesaSec.Status + ".");
                        if (edtListaHandleAgrupamento.CanFocus) edtListaHandleAgrupamento.Focus();
                        return false;
                    }
                }
            }

            // Reached only when every entry has passed all the checks above.
            return true;
        }

        #endregion

        #region Events

        /// <summary>
        /// Only the ellipsis button acts, opening the search dialog for the current mode. When
        /// donotlookup is set, nothing is taken. The text changes only for a non-null "handle", so
        /// cancelling keeps the previous principal. The new text is then resolved by
        /// lkpCartaoMesaPrincipal_Leave when focus moves on.
        /// </summary>
        private void lkpCartaoMesaPrincipal_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                if (_modeloLancamento == "Cartão")
                {
                    using (FormPesFoodsCartoes frm = new FormPesFoodsCartoes())
                    {
                        frm.ShowDialog();
                        object value = !frm.donotlookup ? frm.GetValueSelectedByFieldName("handle") : null;
                        if (value != null) lkpCartaoMesaPrincipal.Text = (value != null ? value.ToString() : string.Empty);
                    }
                }
                else
                {
                    using (FormPesFoodsMesas frm = new FormPesFoodsMesas())
                    {
                        frm.ShowDialog();
                        object value = !frm.donotlookup ? frm.GetValueSelectedByFieldName("handle") : null;
                        if (value != null) lkpCartaoMesaPrincipal.Text = (value != null ? value.ToString() : string.Empty);
                    }
                }
                lkpCartaoMesaPrincipal.Focus();
            }
        }

        /// <summary>
        /// Opens a multi-select picker listing active cards in use, or active tables, showing
        /// Codigo and returning Handle values as a comma-joined string.
        /// </summary>
        private void edtListaHandleAgrupamento_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            using (FormUtilCheckSelecao frm = new FormUtilCheckSelecao())
            {

                if (_modeloLancamento == "Cartão")
                {

                    IList<FoodsCartoes> lista = new FoodsBLL().ListCartoesAtivosEmUso();

                    frm.Tipo = typeof(FoodsCartoes);
                    frm._lista = lista;

                }
                else
                {

                    IList<FoodsMesas> lista = new FoodsBLL().ListMesasAtivas();

                    frm.Tipo = typeof(FoodsMesas);
                    frm._lista = lista;

                }

                frm._display = "Codigo";
                frm._value = "Handle";
                // The accumulated numbers and the current text are passed in so that their entries
                // can come preselected. On OK, the box is replaced with the picker's selection rather
                // than merged; merging into edtNumero happens on Leave.
                frm._value_Selecionados = string.Join(",", new[] { edtNumero.Text, edtListaHandleAgrupamento.Text }
                    .Where(s => !string.IsNullOrWhiteSpace(s)).ToArray());

                frm.ShowDialog();

                // Only OK replaces the box; any other result leaves the typed text as it was.
                if (frm.DialogResult == DialogResult.OK)
                    edtListaHandleAgrupamento.Text = frm._value_Selecionados;

            }

        }

        /// <summary>
        /// Resolves the text to an entity for the current mode and overwrites the stored principal.
        /// When nothing matches, the editor is cleared, so ValidarCampos reports the principal as
        /// missing. Changing the principal also changes which original entries ValidarCampos
        /// requires.
        /// </summary>
        private void lkpCartaoMesaPrincipal_Leave(object sender, EventArgs e)
        {
            if (_modeloLancamento == "Cartão") 
            {
                _cartaoPrincipal = LookupFoods.LookupCartaoHandleCodigo<FoodsCartoes>(lkpCartaoMesaPrincipal, "Handle");
                lkpCartaoMesaPrincipal.EditValue = _cartaoPrincipal != null ? _cartaoPrincipal.Handle.ToString() : "";
            }
            else
            {
                _mesaPrincipal = LookupFoods.LookupMesaHandleCodigo<FoodsMesas>(lkpCartaoMesaPrincipal, "Handle");
                lkpCartaoMesaPrincipal.EditValue = _mesaPrincipal != null ? _mesaPrincipal.Handle.ToString() : "";
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // The memo holds the accumulated list, so it overwrites the box before validation.
            // After an OK close, the validated list remains in edtListaHandleAgrupamento.
            edtListaHandleAgrupamento.Text = edtNumero.Text;

            if (ValidarCampos())
            {
                DialogResult = DialogResult.OK;
                Close();
            }

        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            // Closes without validating; the caller sees Cancel.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// F3 and F6 act as the two buttons. Each first moves focus to its button, so the focused
        /// editor's Leave handler can run before the click logic.
        /// </summary>
        private void FormFoodsAgruparCartaoMesa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                btnSalvar.Focus();
                btnSalvar_Click(sender, e);
            }

            if (e.KeyCode == Keys.F6)
            {
                btnSair.Focus();
                btnSair_Click(sender, e);
            }

            if (e.KeyCode == Keys.Enter)
            {
                // Enter sends focus back to the list box, so another batch of handles can be typed
                // and merged on leave.
                if (edtListaHandleAgrupamento.CanFocus) edtListaHandleAgrupamento.Focus();
            }
        }

        #endregion

        /// <summary>
        /// Merges the box into the memo. Entries are split on commas, trimmed, stripped of empties,
        /// and appended in order when not already present. With memo "12,15" and box " 15, 20,",
        /// the memo becomes "12,15,20". The box is then cleared and focused again for the next
        /// entry. Whitespace-only text leaves both editors untouched.
        /// </summary>
        private void edtListaHandleAgrupamento_Leave(object sender, EventArgs e)
        {
            string texto = edtListaHandleAgrupamento.Text.Trim();

            if (string.IsNullOrWhiteSpace(texto))
                return;

            List<string> novosNumeros = texto
                .Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(n => n.Trim())
                .Where(n => !string.IsNullOrWhiteSpace(n))
                .ToList();

            // Memo entries are trimmed the same way, so the Contains check compares like with
            // like.
            List<string> atuais = edtNumero.Text
                .Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(n => n.Trim())
                .ToList();

            foreach (string numero in novosNumeros)
            {
                if (!atuais.Contains(numero))
                {
                    atuais.Add(numero);
                }
            }

            edtNumero.Text = string.Join(",", atuais);
            edtListaHandleAgrupamento.Text = "";
            edtListaHandleAgrupamento.Focus();
        }
    }

}
