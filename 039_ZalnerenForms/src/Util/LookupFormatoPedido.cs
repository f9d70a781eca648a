/*
 * Resolves what the user typed or picked in a DevExpress ComboBoxEdit into a single Fmtpedido
 * record. A picked item gives back its stored object at once. Otherwise the typed text becomes a
 * PedidoBLL query: by Handle when IsInteger accepts the text, or else a LIKE on Descricao, retried
 * with only the part before the first '|' if that finds nothing. Every match is reloaded into the
 * combo's items. Exactly one match is returned; any other count clears the text and opens the
 * popup so the user can choose.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using System.Collections.Generic;
using System;

namespace Zalneren.Forms.Util
{
    public class LookupFormatoPedido : LookupBase
    {
        /// <summary>
        /// Property names placed into the formatted queries along with typeof(T).Name, so they must
        /// match the entity's members.
        /// </summary>
        public const string DESCRICAO = "Descricao";
        public const string HANDLE = "Handle";

        /// <summary>
        /// T must be Fmtpedido or a type it can be converted to with as; if not, a single match
        /// still returns null.
        /// </summary>
        public T LookupFormatoPedidoHandleDescricao<T>(ComboBoxEdit edit, String displayMember) where T : class, new()
        {
            // The cast assumes every item is an ItemLookUpValue, as the loop below adds.
            if (edit.SelectedIndex != -1)
            {
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;
            }
            else
            {
                if (!String.IsNullOrEmpty(edit.Text))
                {
                    IList<Fmtpedido> objeto = null;
                    if (IsInteger(edit.Text))
                    {
                        objeto = new PedidoBLL().QueryFormatoPedido(String.Format(SELECT_INTEGER, typeof(T).Name, HANDLE, edit.Text, HANDLE));
                    }
                    else
                    {
                        // Doubling each single quote keeps the typed text inside the query's
                        // string literal.
                        objeto = new PedidoBLL().QueryFormatoPedido(String.Format(SELECT_STRING_LIKE, typeof(T).Name, DESCRICAO, edit.Text.Replace("'", "''"), DESCRICAO));
                        if (objeto.Count == 0)
                        {
                            // Example: "Caixa | extra" finds nothing as a whole, so AUX[0] "Caixa
                            // " is tried, trimmed to "Caixa" in the LIKE branch.
                            var AUX = edit.Text.Split('|');
                            if (IsInteger(AUX[0]))
                            {
                                objeto = new PedidoBLL().QueryFormatoPedido(String.Format(SELECT_INTEGER, typeof(T).Name, HANDLE, AUX[0], HANDLE));
                            }
                            else
                            {
                                objeto = new PedidoBLL().QueryFormatoPedido(String.Format(SELECT_STRING_LIKE, typeof(T).Name, DESCRICAO, AUX[0].Trim().Replace("'", "''"), DESCRICAO));
                            }
                        }
                    }
                    edit.Properties.Items.Clear();
                    foreach (Fmtpedido obj in objeto)
                    {
                        // displayMember must name a public property whose value is not null, or
                        // the reflection call throws.
                        edit.Properties.Items.Add(new ItemLookUpValue() { Item = obj, Display = obj.GetType().GetProperty(displayMember).GetValue(obj, null).ToString() });
                    }
                    if (objeto.Count == 1)
                    {
                        return objeto[0] as T;
                    }
                    else
                    {
                        // The cleared text makes the next call return null until the user picks
                        // from the popup.
                        edit.Text = "";
                        edit.Focus();
                        edit.ShowPopup();
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
        }
    }
}
