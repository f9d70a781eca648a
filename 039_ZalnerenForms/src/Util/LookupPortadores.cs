/*
 * Turns text typed into a ComboBoxEdit into a Portadores record through
 * TipoNotaBLL.QueryPortadores. An item already chosen in the list is returned as is. Numeric text
 * is matched by Handle; other text is searched by Nome, with a retry on the part before the first
 * '|'. The combo's items are rebuilt from the result, and exactly one match is returned. Otherwise
 * the text is cleared, the popup opened even when nothing was found, and null returned.
 */
using DevExpress.XtraEditors;
using NHibernate.Criterion;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.DAL;
using System.Collections.Generic;
using System.Windows.Forms;
using Zalneren.Entity;
using Zalneren.Util;
namespace Zalneren.Forms.Util
{
    public class LookupPortadores : LookupBase
    {
        public const string NOME = "Nome";
        public const string HANDLE = "Handle";

        public T LookupPortadoresHandleNome<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            if (edit.SelectedIndex == -1)
            {
                if (!string.IsNullOrEmpty(edit.Text))
                {
                    IList<Portadores> ls = null;
                    if (IsInteger(edit.Text))
                        ls = new TipoNotaBLL().QueryPortadores(string.Format(SELECT_INTEGER, typeof(T).Name, HANDLE, edit.Text, HANDLE));
                    else
                    {
                        // Quotes are doubled before the name enters the query string. Only if this
                        // finds nothing is the part before the first '|' retried, so "12|Banco"
                        // falls back to Handle 12.
                        ls = new TipoNotaBLL().QueryPortadores(string.Format(SELECT_STRING_LIKE, typeof(T).Name, NOME, edit.Text.Replace("'", "''"), NOME));
                        if (ls.Count == 0)
                        {
                            string[] codigo = edit.Text.Split('|');
                            if (IsInteger(codigo[0]))
                                ls = new TipoNotaBLL().QueryPortadores(string.Format(SELECT_INTEGER, typeof(T).Name, HANDLE, codigo[0], HANDLE));
                            else
                                ls = new TipoNotaBLL().QueryPortadores(string.Format(SELECT_STRING_LIKE, typeof(T).Name, NOME, codigo[0].Trim().Replace("'", "''"), NOME));
                        }
                    }
                    edit.Properties.Items.Clear();
                    foreach (Portadores l in ls)
                        edit.Properties.Items.Add(new ItemLookUpValue() { Item = l, Display = l.GetType().GetProperty(displayMember).GetValue(l, null).ToString() });

                    // A single match is returned without changing the edit text; every other
                    // count, zero included, yields null.
                    if (ls.Count == 1)
                    {
                        return (T)(object)ls[0];
                    }
                    else
                    {
                        edit.Text = "";
                        edit.Focus();
                        edit.ShowPopup();
                        return default(T);
                    }
                }
                else
                    return default(T);
            }
            else
                return (T)((ItemLookUpValue)edit.SelectedItem).Item;
        }
    }
}
