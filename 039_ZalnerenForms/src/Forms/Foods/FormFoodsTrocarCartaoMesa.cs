/*
 * A dialog that swaps a card or a table for another one, with `_modeloLancamento` choosing which
 * of the two it handles. Whoever opens it sets the mode and the current card or table before
 * showing it. On Shown the labels and the read-only current value are filled in. Leaving the
 * new-value box turns the typed text into an entity stored in `_cartaoNovo` or `_mesaNova`, and
 * the Plus button can fill that box from a search form instead. Save, by button or F3, closes with
 * OK only when `ValidarCampos` passes; Sair or F6 closes with Cancel.
 */
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using System;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsTrocarCartaoMesa : FormBase
    {
        /// <summary>
        /// Only the exact string "Cartão" selects card mode; any other value, null included, runs
        /// the table branches everywhere. It must be set before the form is shown, because Shown
        /// reads it.
        /// </summary>
        public string _modeloLancamento;

        /// <summary>
        /// In card mode this must be non-null before showing, since Shown reads its `Handle`.
        /// `_cartaoNovo` is filled only by the Leave handler of the new-value box.
        /// </summary>
        public FoodsCartoes _cartaoAtual;
        public FoodsCartoes _cartaoNovo;

        /// <summary>
        /// In table mode `_mesaAtual` must be non-null before showing, for the same reason.
        /// `_mesaNova` is filled only by the Leave handler.
        /// </summary>
        public FoodsMesas _mesaAtual;
        public FoodsMesas _mesaNova;

        public FormFoodsTrocarCartaoMesa()
        {
            InitializeComponent();
        }

        //INÍCIO CÓDIGO PADRÃO =======================================================================================================

        private void FormFoodsTrocarCartaoMesa_Shown(object sender, EventArgs e)
        {
            // For example, card mode gives the title "Trocar - Cartão".
            Text = "Trocar - " + _modeloLancamento;

            if (_modeloLancamento == "Cartão")
            {
                lblCartaoMesaAtual.Text = "Cartão Atual :";
                lblCartaoMesaNova.Text = "Novo Cartão :";

                // The current box shows the handle, so the equality check in `ValidarCampos`
                // compares handle text with the handle text written back by Leave.
                lkpCartaoMesaAtual.Text = _cartaoAtual.Handle.ToString();
            }
            else
            {
                lblCartaoMesaAtual.Text = "Mesa Atual :";
                lblCartaoMesaNova.Text = "Nova Mesa :";

                lkpCartaoMesaAtual.Text = _mesaAtual.Handle.ToString();
            }

            // The new-value box is the only editable field, so input starts there.
            lkpCartaoMesaNova.Focus();
        }

        /// <summary>
        /// Valida os campos da janela.
        /// </summary>
        /// <returns>True caso todos os campos sejam válidos, caso contrário false.</returns>
        private bool ValidarCampos()
        {
            // Drops the last character and trims, turning the label into a field name for
            // messages: "Cartão Atual :" becomes "Cartão Atual " and then "Cartão Atual". This
            // relies on every label set in Shown ending in the colon.
            string lblCartaoMesaAtualText = lblCartaoMesaAtual.Text.Remove(lblCartaoMesaAtual.Text.Length - 1).Trim();
            string lblCartaoMesaNovaText = lblCartaoMesaNova.Text.Remove(lblCartaoMesaNova.Text.Length - 1).Trim();

            if (string.IsNullOrEmpty(lkpCartaoMesaNova.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, lblCartaoMesaNovaText));
                if (lkpCartaoMesaNova.CanFocus) lkpCartaoMesaNova.Focus();
                return false;
            }
            else if (lkpCartaoMesaAtual.Text == lkpCartaoMesaNova.Text)
            {
                // The comparison is on displayed text: a current "12" against a new "12" is
                // rejected.
                ControlMessage.ShowMessage(lblCartaoMesaAtualText + " não pode ser igual " + lblCartaoMesaNovaText);
                if (lkpCartaoMesaNova.CanFocus) lkpCartaoMesaNova.Focus();
                return false;
            }

            // Only the entity resolved for the active mode is checked. When Leave found nothing,
            // the box was blanked and the empty check above has already failed.
            if (_cartaoNovo != null)
            {
                if (!_cartaoNovo.Ativo)
                {
                    ControlMessage.ShowMessage("O cartão informado está inativo.");
                    if (lkpCartaoMesaNova.CanFocus) lkpCartaoMesaNova.Focus();
                    return false;
                }

                // A card is accepted only when its status is "LIVRE" or "OCUPADO"; any other
                // status is reported by its value.
                if (_cartaoNovo.Status != "LIVRE" && _cartaoNovo.Status != "OCUPADO")
                {
                    ControlMessage.ShowMessage("Operação não permitida porque o Novo Cartão está com status = " + _cartaoNovo.Status + ".");
                    if (lkpCartaoMesaNova.CanFocus) lkpCartaoMesaNova.Focus();
                    return false;
                }
            }

            if (_mesaNova != null)
            {
                if (!_mesaNova.Ativo)
                {
                    ControlMessage.ShowMessage("O mesa informada está inativa.");
                    if (lkpCartaoMesaNova.CanFocus) lkpCartaoMesaNova.Focus();
                    return false;
                }

                // Tables also accept "RESERVADA", besides "LIVRE" and "OCUPADA".
                if (_mesaNova.Status != "LIVRE" && _mesaNova.Status != "OCUPADA" && _mesaNova.Status != "RESERVADA")
                {
                    ControlMessage.ShowMessage("Operação não permitida porque a Nova Mesa está com status = " + _mesaNova.Status + ".");
                    if (lkpCartaoMesaNova.CanFocus) lkpCartaoMesaNova.Focus();
                    return false;
                }
            }

            return true;
        }


        //CONDIÇÕES PARA PRESSIONAR UMA TECLAS ==================================
        private void lkpCartaoMesaAtual_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the Plus button, shortcut F5, opens the search; the Combo button does nothing
            // here.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                if (_modeloLancamento == "Cartão")
                {
                    using (FormPesFoodsCartoes formPes = new FormPesFoodsCartoes())
                    {
                        formPes.ShowDialog();

                        // When `donotlookup` is set, the search was closed without a pick, so the
                        // value stays null and the box keeps its text. Otherwise the selected
                        // row's "handle" column becomes the text.
                        object value = (!formPes.donotlookup) ? formPes.GetValueSelectedByFieldName("handle") : null;

                        if (value != null) lkpCartaoMesaAtual.Text = (value != null) ? value.ToString() : string.Empty;
                    }
                }
                else
                {
                    using (FormPesFoodsMesas formPes = new FormPesFoodsMesas())
                    {
                        formPes.ShowDialog();

                        object value = (!formPes.donotlookup) ? formPes.GetValueSelectedByFieldName("handle") : null;

                        if (value != null) lkpCartaoMesaAtual.Text = (value != null) ? value.ToString() : string.Empty;
                    }
                }

                lkpCartaoMesaAtual.Focus();
            }
        }

        private void lkpCartaoMesaNova_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                if (_modeloLancamento == "Cartão")
                {
                    using (FormPesFoodsCartoes formPes = new FormPesFoodsCartoes())
                    {
                        formPes.ShowDialog();

                        // Same pick rule as the current box. The picked handle is checked only
                        // when focus leaves this box, which fires the Leave handler.
                        object value = (!formPes.donotlookup) ? formPes.GetValueSelectedByFieldName("handle") : null;

                        if (value != null) lkpCartaoMesaNova.Text = (value != null) ? value.ToString() : string.Empty;
                    }
                }
                else
                {
                    using (FormPesFoodsMesas formPes = new FormPesFoodsMesas())
                    {
                        formPes.ShowDialog();

                        object value = (!formPes.donotlookup) ? formPes.GetValueSelectedByFieldName("handle") : null;

                        if (value != null) lkpCartaoMesaNova.Text = (value != null) ? value.ToString() : string.Empty;
                    }
                }

                lkpCartaoMesaNova.Focus();
            }
        }

        private void lkpCartaoMesaNova_Leave(object sender, EventArgs e)
        {
            if (_modeloLancamento == "Cartão")
            {
                // The typed text is resolved through `LookupFoods`. The box is then rewritten with
                // the found card's `Handle`, or blanked when nothing matches, so the box and
                // `_cartaoNovo` always agree.
                _cartaoNovo = LookupFoods.LookupCartaoHandleCodigo<FoodsCartoes>(lkpCartaoMesaNova, "Handle");
                lkpCartaoMesaNova.EditValue = (_cartaoNovo != null) ? _cartaoNovo.Handle.ToString() : "";
            }
            else
            {
                // In table mode only `_mesaNova` changes; `_cartaoNovo` stays as it was.
                _mesaNova = LookupFoods.LookupMesaHandleCodigo<FoodsMesas>(lkpCartaoMesaNova, "Handle");
                lkpCartaoMesaNova.EditValue = (_mesaNova != null) ? _mesaNova.Handle.ToString() : "";
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (ValidarCampos())
            {
                // Setting `DialogResult` makes `ShowDialog` return OK to the opener, which can
                // then read the public fields.
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void FormFoodsTrocarCartaoMesa_KeyDown(object sender, KeyEventArgs e)
        {
            //F3: Salvar
            if (e.KeyCode == Keys.F3)
            {
                // Moving focus to the button first takes it off the new-value box, firing its
                // Leave handler so the typed value is resolved before `ValidarCampos` runs.
                btnSalvar.Focus();
                btnSalvar_Click(sender, e);
            }

            //F6: Sair/Cancelar
            if (e.KeyCode == Keys.F6)
            {
                // Same path as the Sair button: the dialog returns Cancel.
                btnSair.Focus();
                btnSair_Click(sender, e);
            }
        }
    }
}
