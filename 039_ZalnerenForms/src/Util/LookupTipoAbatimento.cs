/*
 * Turns text typed into a ComboBoxEdit into a TipoAbatimento record through
 * NotasBLL.QueryTipoAbatimento. An item already chosen is returned as is. Numeric text is matched
 * by Handle, and other text is searched by Descricao with a retry on the part before the first
 * '|'. The combo's items are rebuilt from the result; exactly one match is returned, and otherwise
 * the text is cleared, the popup opened and null returned.
 */
using DevExpress.XtraEditors;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using System.Collections.Generic;
using System.Windows.Forms;
using Zalneren.Entity;

namespace Zalneren.Forms.Util
{
    public class LookupTipoAbatimento : LookupBase
    {
        public const string DESCRICAO = "Descricao";
        public const string HANDLE = "Handle";

        public T LookupTipoAbatimentoHandleDescricao<T>(ComboBoxEdit edit, string displayMember) where T : class, new()
        {
            if (edit.SelectedIndex == -1)
            {
                if (!string.IsNullOrEmpty(edit.Text))
                {
                    IList<TipoAbatimento> ls = null;
                    // Purely numeric text goes only to the Handle query, with no Descricao
                    // fallback.
                    if (IsInteger(edit.Text))
                        ls = new NotasBLL().QueryTipoAbatimento(string.Format(SELECT_INTEGER, typeof(T).Name, HANDLE, edit.Text, HANDLE));
                    else
                    {
                        ls = new NotasBLL().QueryTipoAbatimento(string.Format(SELECT_STRING_LIKE, typeof(T).Name, DESCRICAO, edit.Text.Replace("'", "''"), DESCRICAO));
                        if (ls.Count == 0)
                        {
                            string[] codigo = edit.Text.Split('|');
                            // The retry reads the part before the first '|', so "4|Desconto" falls
                            // back to Handle 4.
                            if (IsInteger(codigo[0]))
                                ls = new NotasBLL().QueryTipoAbatimento(string.Format(SELECT_INTEGER, typeof(T).Name, HANDLE, codigo[0], HANDLE));
                            else
                                ls = new NotasBLL().QueryTipoAbatimento(string.Format(SELECT_STRING_LIKE, typeof(T).Name, DESCRICAO, codigo[0].Trim().Replace("'", "''"), DESCRICAO));
                        }
                    }
                    edit.Properties.Items.Clear();
                    foreach (TipoAbatimento l in ls)
                        edit.Properties.Items.Add(new ItemLookUpValue() { Item = l, Display = l.GetType().GetProperty(displayMember).GetValue(l, null).ToString() });

                    // A single match is returned without touching the edit text; zero or several
                    // matches give null.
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
