/*
 * Lets the user attach an exception to the order item being edited, either by typing in the
 * exception lookup or by picking one in a search dialog. When the lookup loses focus, the typed
 * text is matched against the item's active exceptions. A positive number is matched by handle,
 * and any other text by a case-insensitive substring of the exception text. One match sets
 * itemGrupos2Excecoes, copies its text into the complement field and refreshes totals. Several
 * matches refill the lookup list and reopen it, and no match clears the choice. The ellipsis
 * button writes the handle chosen in the dialog into the lookup text, so it can be resolved like
 * typed text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NHibernate;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using DevExpress.XtraEditors.Controls;
using Nucleo.Forms.Util;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManPedidoItem : FormMan
    {
        private void lkpExcecao_Leave(object sender, EventArgs e)
        {
            // Resolution is skipped entirely while the lookup is disabled or read-only.
            if (lkpExcecao.Enabled && !lkpExcecao.Properties.ReadOnly)
            {
                if (_Item != null)
                {
                    int handle = 0;
                    // Only the part before the first '|' is searched, so "12|abc" becomes "12".
                    // Split always yields at least one element, so index 0 exists even when there
                    // is no '|'.
                    string search = lkpExcecao.Text.Split('|')[0].ToLower();
                    // An empty field searches nothing: it only drops an exception chosen
                    // before, restoring the item's complement and price.
                    if (string.IsNullOrEmpty(search))
                    {
                        if (itemGrupos2Excecoes != null)
                        {
                            itemGrupos2Excecoes = null;
                            edtItemComplemento.EditValue = _Item.Complemento;
                            setAtualizarTotais(2);
                        }
                        return;
                    }
                    List<Grupos2Excecoes> excecao = null;
                    // TryParse leaves handle at 0 for text such as "abc", so the substring branch
                    // is taken. "0" and negative numbers also fall through to substring search.
                    int.TryParse(search, out handle);
                    // The list is fetched again on every leave, using both the item's group handle
                    // and its own handle.
                    List<Grupos2Excecoes> lstGrupos2Excecoes = new GruposBLL().getListaExcecoesAtivasGrupos2(_Item.Gr2Handle.Handle, _Item.Handle);
                    if (handle > 0)
                        excecao = lstGrupos2Excecoes.Where(c => c.Handle == handle).ToList();
                    else
                        excecao = lstGrupos2Excecoes.Where(c => c.Excecao.ToLower().Contains(search)).ToList();

                    #region Tratamento de localizou uma exceção
                    // Exactly one match is needed to accept an exception.
                    if ((excecao != null) && (excecao.Count() == 1))
                    {
                        if (lstGrupos2Excecoes.Any(w => w.Handle == excecao[0].Handle))
                        {
                            itemGrupos2Excecoes = excecao[0];
                            lkpExcecao.Text = excecao != null ? excecao[0].Handle_Excecao : "";
                            edtItemComplemento.EditValue = excecao[0].Excecao;
                            // Totals are refreshed after the complement changes, the same way as
                            // when the text is emptied.
                            setAtualizarTotais(2);
                        }
                        else
                        {
                            ControlMessage.ShowMessageInformation("Essa exceção não pertence a esse Item.");
                            lkpExcecao.Text = "";
                            itemGrupos2Excecoes = null;
                            edtItemComplemento.EditValue = _Item.Complemento;
                        }

                    }
                    #endregion
                    #region Tratamento de localizou varias exceções
                    else if ((excecao != null) && (excecao.Count() > 1))
                    {
                        // The list is rebuilt with only the matches, shown as "handle|text".
                        // Picking one therefore splits back to the handle and resolves to a single
                        // match.
                        lkpExcecao.Properties.Items.Clear();
                        foreach (Grupos2Excecoes r in excecao)
                            lkpExcecao.Properties.Items.Add(new ItemLookUpValue { Item = r, Display = string.Format("{0}|{1}", r.Handle, r.Excecao) });

                        // The previous itemGrupos2Excecoes is kept here until the user picks from
                        // the reopened popup.
                        lkpExcecao.Text = "";
                        lkpExcecao.Focus();
                        lkpExcecao.ShowPopup();
                    }
                    #endregion
                    #region Tratamento de não localizou exceção
                    else
                    {
                        // When nothing matches, the choice is dropped and the item's own
                        // complement comes back.
                        ControlMessage.ShowMessageInformation("Não foi localizado nenhuma exceção.");
                        lkpExcecao.Text = "";
                         itemGrupos2Excecoes = null;
                         edtItemComplemento.EditValue = _Item.Complemento;
                    }
                    #endregion
                }
                else
                {
                    // Without an item there is no complement to restore, so the field is set to
                    // null.
                    ControlMessage.ShowMessageInformation("Antes de informar uma exceção deve ser informado um Item.");
                    lkpExcecao.Text = "";
                     itemGrupos2Excecoes = null;
                     edtItemComplemento.EditValue = null;
                }
            }
        }

        private void lkpExcecao_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                if (_Item == null)
                {
                    ControlMessage.ShowMessageInformation("Antes de informar uma exceção deve ser informado um Item.");
                    return;
                }
                using (FormPesGrupos2Excecoes frm = new FormPesGrupos2Excecoes())
                {
                    frm._itens = _Item;
                    frm._grupos2 = _Item.Gr2Handle;
                    frm.ShowDialog();
                    // When donotlookup is set, the value is null and the lookup text is left
                    // unchanged.
                    object valorSelecionado = (!frm.donotlookup ? frm.GetValueSelectedByFieldName("handle") : null);
                    if (valorSelecionado != null)
                        lkpExcecao.Text = valorSelecionado != null ? valorSelecionado.ToString() : "";
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed on the managed path and when the designer created it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
