/*
 * Resolves text typed into a ComboBoxEdit into an Impostos record through NotasBLL queries built
 * from LookupBase's format strings. An already selected item is returned as is. Otherwise, text
 * that IsInteger accepts is searched by Handle and other text by SiglaImposto, with a retry on the
 * part before a | separator when nothing is found. The results replace the combo's items. A single
 * match is returned; otherwise the popup opens and null comes back.
 */
using System;
using DevExpress.XtraEditors;
using Nucleo.Forms.Util;
using Zalneren.Entity;
using System.Collections.Generic;
using Zalneren.BLL;


namespace Zalneren.Forms.Util
{

    public class LookupImposto : LookupBase {

        public const string SIGLA = "SiglaImposto";
        public const string HANDLE = "Handle";

        public T LookupImpostoHandleSigla<T>(ComboBoxEdit edit, string displayMember)
            where T : class, new()
        {
            ItemLookUpValue v;
            if (edit.SelectedIndex != -1)
            {
                v = (ItemLookUpValue)edit.SelectedItem;
                return (T)v.Item;
            }
            else
            {
                if (!string.IsNullOrEmpty(edit.Text))
                {
                    IList < Impostos > lista;
                    lista = null;

                    // Numeric text such as "12" is matched against Handle, and anything else goes
                    // to the SiglaImposto search.
                    if (IsInteger(edit.Text)) 
                        lista = new NotasBLL().QueryImpostos(String.Format(SELECT_INTEGER, typeof(T).Name, HANDLE, edit.Text, HANDLE));
                    else
                    {
                        lista = new NotasBLL().QueryImpostos(String.Format(SELECT_STRING_LIKE, typeof(T).Name, SIGLA, edit.Text.Replace("'", "''"), SIGLA));
                        // A text like "12 | ABC" fails the sigla search as a whole, so the part
                        // before | is retried: as a handle when numeric, otherwise as a trimmed
                        // sigla.
                        if (lista.Count == 0)
                        {
                            var dadosLookup = edit.Text.Split(new Char[] { '|' });
                            if (IsInteger(dadosLookup[0]))
                                lista = new NotasBLL().QueryImpostos(String.Format(SELECT_INTEGER, typeof(T).Name, HANDLE, dadosLookup[0], HANDLE));
                            else
                                lista = new NotasBLL().QueryImpostos(String.Format(SELECT_STRING_LIKE, typeof(T).Name, SIGLA, dadosLookup[0].Trim().Replace("'", "''"), SIGLA));
                        }
                    }

                    edit.Properties.Items.Clear();
                    foreach (var item in lista)
                    {
                        edit.Properties.Items.Add(new ItemLookUpValue { Item = item, Display = item.GetType().GetProperty(displayMember).GetValue(item, null).ToString() });
                    }
                    // Only an unambiguous match is returned; with zero or several, the caller gets
                    // null and the user picks from the popup.
                    if (lista.Count == 1) {
                        return (T)(object)lista[0];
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
