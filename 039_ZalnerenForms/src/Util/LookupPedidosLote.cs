/*
 * Turns a ComboBoxEdit's selection or typed text into one PedidosLote entity. Integer text goes to
 * a PedidoBLL query formatted from SELECT_INTEGER with the type name, HANDLE and the text. Other
 * text is first matched as a Descricao prefix. If there is no match, the segment before the first
 * '|' is retried, formatted the same way when it is an integer and as a trimmed description prefix
 * otherwise. The matches replace the combo's items; one is returned, while none or several clear
 * the text, focus the control and show the popup.
 */
using NHibernate.Criterion;
using System;
using System.Collections;
using System.Collections.Generic;
using Nucleo.Forms.Util;
using DevExpress.XtraEditors;

namespace Zalneren.Forms.Util
{
    public class LookupPedidosLote : LookupBase
    {
        public const string DESCRICAO = "Descricao";
        public const string HANDLE = "Handle";
        public T LookupPedidosLoteHandleDescricao<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            if (edit.SelectedIndex != -1)
            {
								return (edit.SelectedItem as ItemLookUpValue).Item as T;
            }
            else
            {
                if (!string.IsNullOrEmpty(edit.Text))
                {
                    IList<Entity.PedidosLote> listItens = null;
                    if (IsInteger(edit.Text))
                        listItens = new BLL.PedidoBLL().QueryPedidosLote(string.Format(SELECT_INTEGER, typeof(T).Name, HANDLE, edit.Text, HANDLE));
                    else
                    {
                        // Only an empty result here triggers the '|' retry; a non-empty one is
                        // kept as it is, even when it holds several matches.
                        listItens = new BLL.EntityManagerBLL().List<Entity.PedidosLote>(Restrictions.Like(DESCRICAO, edit.Text + "%"));

                        if (listItens.Count == 0)
                        {
                            string[] item = edit.Text.Split('|');
                            if (IsInteger(item[0]))
                                listItens = new BLL.PedidoBLL().QueryPedidosLote(string.Format(SELECT_INTEGER, typeof(T).Name, HANDLE, item[0], HANDLE));
                            else
                                listItens = new BLL.EntityManagerBLL().List<Entity.PedidosLote>(Restrictions.Like(DESCRICAO, item[0].Trim() + "%"));
                        }
                    }

                    edit.Properties.Items.Clear();
                    // displayMember must name a public property of PedidosLote whose value is
                    // non-null, or building Display throws.
                    foreach (Entity.PedidosLote item in listItens)
                        edit.Properties.Items.Add(new ItemLookUpValue
                        {
                            Item = item,
                            Display = item.GetType().GetProperty(displayMember).GetValue(item, null).ToString()
                        });

                    if (listItens.Count == 1)
                    {
                        return listItens[0] as T;
                    }
                    else
                    {
                        edit.Text = "";
                        edit.Focus();
                        edit.ShowPopup();
                        return null;
                    }
                }
                else
                    return null;
            }
        }
    }
}
